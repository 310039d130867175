/*
 * Holds item rows that carry one string description each, the static names used to reach them, and
 * a typed table that stores them. ItemTable registers the description field under the same schema
 * string that Item.descriptionVal later reads back through GetValue, so the two stay linked only
 * by that string. Rows come out of the table's shared m_data map, either directly with GetByKey or
 * after a presence check with TryGetByKey.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json;
using GameDBLibrary;

namespace ZalvaNex
{
    public class Item : RowBase
    {
        /// <summary>
        /// Set once in the constructor and never reassigned.
        /// </summary>
        private GameDB m_gameDB;

        /// <summary>
        /// If GetValue yields null, Convert.ChangeType returns null for the reference type string,
        /// so this property returns null rather than throwing.
        /// </summary>
        public string descriptionVal { get { return (string)Convert.ChangeType (GetValue (ItemSchema.Fielddescription), typeof (string)); } }

        public Item (string key, GameDB gameDB) : base (key)
        {
            m_gameDB = gameDB;
        }
    }
    public static class ItemSchema
    {
        public static string TableName = "Item";

        public static string Fielddescription = "description";

        public static string KeyItemBeershooter = "ItemBeershooter";

        public static string KeyItemBench = "ItemBench";

        public static string KeyItemBench1 = "ItemBench1";

        public static string KeyItemChianti = "ItemChianti";

        public static string KeyItemCofeemaker = "ItemCofeemaker";

        public static string KeyItemDefault = "ItemDefault";

        public static string KeyItemDefault2 = "ItemDefault2";

        public static string KeyItemDefault3 = "ItemDefault3";

        public static string KeyItemExtractor = "ItemExtractor";

        public static string KeyItemGarlic = "ItemGarlic";

        public static string KeyItemGlasses = "ItemGlasses";

        public static string KeyItemIvy = "ItemIvy";

        public static string KeyItemLamps = "ItemLamps";

        public static string KeyItemMixer = "ItemMixer";

        public static string KeyItemOrange = "ItemOrange";

        public static string KeyItemOven = "ItemOven";

        public static string KeyItemPeppers = "ItemPeppers";

        public static string KeyItemPlant = "ItemPlant";

        public static string KeyItemPots = "ItemPots";

        public static string KeyItemRestauranteTable1 = "ItemRestauranteTable1";

        public static string KeyItemRestauranteTable2 = "ItemRestauranteTable2";

        public static string KeyItemRestaurantTable = "ItemRestaurantTable";

        public static string KeyItemShowcase = "ItemShowcase";

        public static string KeyItemSink = "ItemSink";

        public static string KeyItemTools = "ItemTools";

        public static string KeyItemWinerack = "ItemWinerack";
    }
    public class ItemTable : TableBase
    {
        public Item GetByKey (string key) {
            // Indexes m_data without checking for the key first; a stored row that is not an Item
            // comes back as null through the as cast.
            return m_data [key] as Item;
        }

        public bool TryGetByKey(string key, out Item row) {
            // Starts as null so every false return leaves row null.
            row = null;
            if (m_data.ContainsKey(key)) {
                row = m_data[key] as Item;
                // A present key whose row is some other type yields false, so true means both that
                // the key exists and that the row is an Item.
                return !(row == null);
            }

            return false;
        }

        public Dictionary<string, Item> GetRows () {
            // Builds a new dictionary on each call, so adding or removing entries in it leaves the
            // table's map untouched; the hard cast throws InvalidCastException if any stored row
            // is not an Item.
            return m_data.ToDictionary (entry => entry.Key, entry => (Item) entry.Value);
        }

        public ItemTable (Func<string, RowBase> rowFactory) : base (ItemSchema.TableName, KeyType.KEY_NONE, null, rowFactory) {
            // Assigned after the base constructor runs; description is declared as a single string
            // field with no referenced table.
            m_fields = new Dictionary<string, FieldBase> {
                { ItemSchema.Fielddescription, new FieldBase (ItemSchema.Fielddescription, FieldType.FIELD_STRING, false, null) },
            };
        }
    }
}
