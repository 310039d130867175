/*
 * Links an item to a tier: each ItemTier row holds an Item key, a list of ItemSkin keys, a Tier
 * key and a numeric unlock time. Each key field has a KeyVal property that returns the raw key
 * string and a matching Val property that resolves it through a table reached via m_gameDB.
 * Lookups are repeated on every property access, with no caching, so a resolved row always
 * reflects the table's current contents. ItemTierTable declares the three key fields as
 * FIELD_ROW_KEY and gives each the name of the table it points to, while the unlock time is
 * declared as FIELD_NUMBER.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json;
using GameDBLibrary;

namespace ZalvaNex
{
    public class ItemTier : RowBase
    {
        /// <summary>
        /// Gives the resolving properties their access to ItemTable, ItemSkinTable and TierTable;
        /// without it no key could be turned into a row.
        /// </summary>
        private GameDB m_gameDB;

        public string itemIdKeyVal { get { return (string)Convert.ChangeType (GetValue (ItemTierSchema.FielditemId), typeof (string)); } }

        /// <summary>
        /// A null key gives null, but a key that is missing from ItemTable is passed on to
        /// GetByKey, which indexes without checking.
        /// </summary>
        public Item itemIdVal { get { return itemIdKeyVal == null ? null : m_gameDB.ItemTable.GetByKey (itemIdKeyVal); } }

        /// <summary>
        /// The stored value must be a List&lt;object&gt;: the as cast turns anything else into
        /// null, and Select then throws ArgumentNullException. Each element goes through
        /// Convert.ChangeType to string, so a null element stays null.
        /// </summary>
        public List<string> skinsKeyVal { get { return (GetValue (ItemTierSchema.Fieldskins) as List<object>).Select (objVal => (string)Convert.ChangeType (objVal, typeof (string))).ToList(); } }

        /// <summary>
        /// Keeps the order and length of skinsKeyVal, so keys ["ItemBenchSkin01", null] give [the
        /// ItemBenchSkin01 row, null]; the key list is rebuilt from GetValue on each call.
        /// </summary>
        public List<ItemSkin> skinsVal { get { return skinsKeyVal.Select (key => key == null ? null : m_gameDB.ItemSkinTable.GetByKey (key)).ToList(); } }

        public string tierIdKeyVal { get { return (string)Convert.ChangeType (GetValue (ItemTierSchema.FieldtierId), typeof (string)); } }

        /// <summary>
        /// Resolved against TierTable with the same null-key rule as itemIdVal.
        /// </summary>
        public Tier tierIdVal { get { return tierIdKeyVal == null ? null : m_gameDB.TierTable.GetByKey (tierIdKeyVal); } }

        /// <summary>
        /// A null value makes Convert.ChangeType throw InvalidCastException; a stored double such
        /// as 2.5 becomes 2.5f.
        /// </summary>
        public float timeToUnlockVal { get { return (float)Convert.ChangeType (GetValue (ItemTierSchema.FieldtimeToUnlock), typeof (float)); } }

        public ItemTier (string key, GameDB gameDB) : base (key)
        {
            m_gameDB = gameDB;
        }
    }
    public static class ItemTierSchema
    {
        public static string TableName = "ItemTier";

        public static string FielditemId = "itemId";

        public static string Fieldskins = "skins";

        public static string FieldtierId = "tierId";

        public static string FieldtimeToUnlock = "timeToUnlock";

        /// <summary>
        /// Row keys for this table; most end in Level00, but the two restaurant-table keys just
        /// below follow their own pattern.
        /// </summary>
        public static string KeyItemBeershooterLevel00 = "ItemBeershooterLevel00";

        public static string KeyItemBench1Level00 = "ItemBench1Level00";

        public static string KeyItemBenchLevel00 = "ItemBenchLevel00";

        public static string KeyItemChiantiLevel00 = "ItemChiantiLevel00";

        public static string KeyItemCoffeemakerLevel00 = "ItemCoffeemakerLevel00";

        public static string KeyItemDefault2Level00 = "ItemDefault2Level00";

        public static string KeyItemDefault3Level00 = "ItemDefault3Level00";

        public static string KeyItemDefaultLevel00 = "ItemDefaultLevel00";

        public static string KeyItemExtractorLevel00 = "ItemExtractorLevel00";

        public static string KeyItemGarlicLevel00 = "ItemGarlicLevel00";

        public static string KeyItemGlassesLevel00 = "ItemGlassesLevel00";

        public static string KeyItemIvyLevel00 = "ItemIvyLevel00";

        public static string KeyItemLampsLevel00 = "ItemLampsLevel00";

        public static string KeyItemMixerLevel00 = "ItemMixerLevel00";

        public static string KeyItemOrangeLevel00 = "ItemOrangeLevel00";

        public static string KeyItemOvenLevel00 = "ItemOvenLevel00";

        public static string KeyItemPeppersLevel00 = "ItemPeppersLevel00";

        public static string KeyItemPlantLevel00 = "ItemPlantLevel00";

        public static string KeyItemPotsLevel00 = "ItemPotsLevel00";

        /// <summary>
        /// Holds the same string as ItemSchema.KeyItemRestauranteTable2, but the two name rows in
        /// different tables.
        /// </summary>
        public static string KeyItemRestauranteTable2 = "ItemRestauranteTable2";

        public static string KeyItemRestaurantTable3 = "ItemRestaurantTable3";

        public static string KeyItemRestaurantTableLevel00 = "ItemRestaurantTableLevel00";

        public static string KeyItemShowcaseLevel00 = "ItemShowcaseLevel00";

        public static string KeyItemSinkLevel00 = "ItemSinkLevel00";

        public static string KeyItemToolsLevel00 = "ItemToolsLevel00";

        public static string KeyItemWinerackLevel00 = "ItemWinerackLevel00";
    }
    public class ItemTierTable : TableBase
    {
        public ItemTier GetByKey (string key) {
            // Strict lookup with no presence check; a row of another type comes back as null
            // through the as cast.
            return m_data [key] as ItemTier;
        }

        public bool TryGetByKey(string key, out ItemTier row) {
            row = null;
            // Checks presence first, so an unknown key returns false instead of reaching the
            // indexer.
            if (m_data.ContainsKey(key)) {
                row = m_data[key] as ItemTier;
                // False also when the key exists but its row is not an ItemTier.
                return !(row == null);
            }

            return false;
        }

        public Dictionary<string, ItemTier> GetRows () {
            // Copies the map into a new dictionary; the hard cast throws InvalidCastException if
            // any stored row is not an ItemTier.
            return m_data.ToDictionary (entry => entry.Key, entry => (ItemTier) entry.Value);
        }

        public ItemTierTable (Func<string, RowBase> rowFactory) : base (ItemTierSchema.TableName, KeyType.KEY_NONE, null, rowFactory) {
            // skins is the only field here registered with true as the third argument, and it is
            // also the only one read back as a list; the last argument names the table each key
            // field points to, matching the table its Val property uses.
            m_fields = new Dictionary<string, FieldBase> {
                { ItemTierSchema.FielditemId, new FieldBase (ItemTierSchema.FielditemId, FieldType.FIELD_ROW_KEY, false, "Item") },
                { ItemTierSchema.Fieldskins, new FieldBase (ItemTierSchema.Fieldskins, FieldType.FIELD_ROW_KEY, true, "ItemSkin") },
                { ItemTierSchema.FieldtierId, new FieldBase (ItemTierSchema.FieldtierId, FieldType.FIELD_ROW_KEY, false, "Tier") },
                { ItemTierSchema.FieldtimeToUnlock, new FieldBase (ItemTierSchema.FieldtimeToUnlock, FieldType.FIELD_NUMBER, false, null) },
            };
        }
    }
}
