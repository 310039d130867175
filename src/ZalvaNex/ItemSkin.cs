/*
 * Stores item skins, each ItemSkin row carrying a resource path and a thumbnail path as plain
 * strings. ItemSkinSchema names the table, both fields and the known row keys, and ItemSkinTable
 * registers the two fields under those same names and gives typed access to its rows. Other rows
 * point at skins only by key: ItemTier keeps a list of such keys and turns each into an ItemSkin
 * row through ItemSkinTable.GetByKey. Nothing here caches or copies a row, so each lookup returns
 * the object held in the table.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json;
using GameDBLibrary;

namespace ZalvaNex
{
    public class ItemSkin : RowBase
    {
        /// <summary>
        /// Set once in the constructor and never reassigned.
        /// </summary>
        private GameDB m_gameDB;

        /// <summary>
        /// Passes the raw value through Convert.ChangeType: null stays null, and a stored value of
        /// another IConvertible type becomes its string form, so a stored number 5 reads as "5".
        /// </summary>
        public string resourcePathVal { get { return (string)Convert.ChangeType (GetValue (ItemSkinSchema.FieldresourcePath), typeof (string)); } }

        /// <summary>
        /// Follows the same conversion rule as resourcePathVal, applied to the thumbnail field.
        /// </summary>
        public string thumbnailPathVal { get { return (string)Convert.ChangeType (GetValue (ItemSkinSchema.FieldthumbnailPath), typeof (string)); } }

        public ItemSkin (string key, GameDB gameDB) : base (key)
        {
            m_gameDB = gameDB;
        }
    }
    public static class ItemSkinSchema
    {
        public static string TableName = "ItemSkin";

        public static string FieldresourcePath = "resourcePath";

        public static string FieldthumbnailPath = "thumbnailPath";

        /// <summary>
        /// Each key must match a row key exactly as stored; the default skins end in Skin1 while
        /// the others end in Skin01.
        /// </summary>
        public static string KeyItemBeershooterSkin01 = "ItemBeershooterSkin01";

        public static string KeyItemBenchSkin01 = "ItemBenchSkin01";

        public static string KeyItemChiantiSkin01 = "ItemChiantiSkin01";

        public static string KeyItemCofeemakerSkin01 = "ItemCofeemakerSkin01";

        public static string KeyItemDefault2Skin1 = "ItemDefault2Skin1";

        public static string KeyItemDefault3Skin1 = "ItemDefault3Skin1";

        public static string KeyItemDefaultSkin1 = "ItemDefaultSkin1";

        public static string KeyItemExtractorSkin01 = "ItemExtractorSkin01";

        public static string KeyItemGarlicSkin01 = "ItemGarlicSkin01";

        public static string KeyItemGlassesSkin01 = "ItemGlassesSkin01";

        public static string KeyItemIvySkin01 = "ItemIvySkin01";

        public static string KeyItemLampsSkin01 = "ItemLampsSkin01";

        public static string KeyItemMixerSkin01 = "ItemMixerSkin01";

        public static string KeyItemOrangeSkin01 = "ItemOrangeSkin01";

        public static string KeyItemOvenSkin01 = "ItemOvenSkin01";

        public static string KeyItemPeppersSkin01 = "ItemPeppersSkin01";

        public static string KeyItemPlantSkin01 = "ItemPlantSkin01";

        public static string KeyItemPotsSkin01 = "ItemPotsSkin01";

        public static string KeyItemRestauranttableSkin01 = "ItemRestauranttableSkin01";

        public static string KeyItemShowcaseSkin01 = "ItemShowcaseSkin01";

        public static string KeyItemSinkSkin01 = "ItemSinkSkin01";

        public static string KeyItemToolsSkin01 = "ItemToolsSkin01";

        public static string KeyItemWinerackSkin01 = "ItemWinerackSkin01";
    }
    public class ItemSkinTable : TableBase
    {
        public ItemSkin GetByKey (string key) {
            // Strict lookup with no presence check; a row of another type comes back as null.
            return m_data [key] as ItemSkin;
        }

        public bool TryGetByKey(string key, out ItemSkin row) {
            row = null;
            // Checks for the key before indexing, so an unknown key gives false instead of
            // reaching the indexer.
            if (m_data.ContainsKey(key)) {
                row = m_data[key] as ItemSkin;
                // False also when the key exists but its row is not an ItemSkin.
                return !(row == null);
            }

            return false;
        }

        public Dictionary<string, ItemSkin> GetRows () {
            // Returns a fresh dictionary each time; the cast throws InvalidCastException if any
            // stored row is not an ItemSkin.
            return m_data.ToDictionary (entry => entry.Key, entry => (ItemSkin) entry.Value);
        }

        public ItemSkinTable (Func<string, RowBase> rowFactory) : base (ItemSkinSchema.TableName, KeyType.KEY_NONE, null, rowFactory) {
            // Both paths are registered as single string fields with no referenced table, and the
            // dictionary key equals the FieldBase name in each entry.
            m_fields = new Dictionary<string, FieldBase> {
                { ItemSkinSchema.FieldresourcePath, new FieldBase (ItemSkinSchema.FieldresourcePath, FieldType.FIELD_STRING, false, null) },
                { ItemSkinSchema.FieldthumbnailPath, new FieldBase (ItemSkinSchema.FieldthumbnailPath, FieldType.FIELD_STRING, false, null) },
            };
        }
    }
}
