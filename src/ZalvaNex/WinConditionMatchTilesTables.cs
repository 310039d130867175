/*
 * Maps the WinConditionMatchTiles data table with the same layout as WinConditionDestroyTiles. It
 * has two enum-list fields, tileColors and tileTypes, which the table registers and each row reads
 * back as typed lists of Priravex.QUASALOR.TileColor and TileType. The schema class holds the
 * shared names and three row keys. Rows are fetched by key through GetByKey, TryGetByKey or
 * GetRows.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using GameDBLibrary;
using Newtonsoft.Json;

namespace ZalvaNex
{
    public class WinConditionMatchTiles : RowBase
    {
        private GameDB m_gameDB;

        public WinConditionMatchTiles(string key, GameDB gameDB)
            : base(key)
        {
            m_gameDB = gameDB;
        }

        /// <summary>
        /// Unboxes each stored element into TileColor and builds a fresh list on every access. A
        /// stored value that is not a List&lt;object&gt; makes Select throw ArgumentNullException.
        /// </summary>
        public List<Priravex.QUASALOR.TileColor> tileColorsVal
        {
            get { return (GetValue(WinConditionMatchTilesSchema.FieldtileColors) as List<object>).Select(objVal => (Priravex.QUASALOR.TileColor)objVal).ToList(); }
        }

        public List<Priravex.QUASALOR.TileType> tileTypesVal
        {
            get { return (GetValue(WinConditionMatchTilesSchema.FieldtileTypes) as List<object>).Select(objVal => (Priravex.QUASALOR.TileType)objVal).ToList(); }
        }
    }

    public static class WinConditionMatchTilesSchema
    {
        public static string TableName = "WinConditionMatchTiles";

        // field names
        public static string FieldtileColors = "tileColors";
        public static string FieldtileTypes = "tileTypes";

        // Enum string values
        public static string Keymatch_any = "match_any";
        public static string Keymatch_normal_blue = "match_normal_blue";
        public static string Keymatch_normal_red = "match_normal_red";
    }

    public class WinConditionMatchTilesTable : TableBase
    {
        public WinConditionMatchTilesTable(Func<string, RowBase> rowFactory)
            : base(WinConditionMatchTilesSchema.TableName, KeyType.Shared, "WinCondition", rowFactory)
        {
            m_fields = new Dictionary<string, FieldBase>
            {
                { WinConditionMatchTilesSchema.FieldtileColors, new FieldBase(WinConditionMatchTilesSchema.FieldtileColors, FieldType.Enum, true,typeof(Priravex.QUASALOR.TileColor)) },
                { WinConditionMatchTilesSchema.FieldtileTypes, new FieldBase(WinConditionMatchTilesSchema.FieldtileTypes, FieldType.Enum, true,typeof(Priravex.QUASALOR.TileType)) },
            };

            ;
        }

        /// <summary>
        /// A row of another type stored under the key comes back as null through the as cast.
        /// </summary>
        public WinConditionMatchTiles GetByKey(string key)
        {
            return m_data[key] as WinConditionMatchTiles;
        }

        public bool TryGetByKey(string key, out WinConditionMatchTiles row)
        {
            row = null;

            if (m_data.ContainsKey(key))
            {
                row = m_data[key] as WinConditionMatchTiles;

                return row != null;
            }

            return false;
        }

        /// <summary>
        /// Builds a new dictionary on every call. The direct cast throws InvalidCastException if
        /// any stored row is not a WinConditionMatchTiles.
        /// </summary>
        public Dictionary<string, WinConditionMatchTiles> GetRows()
        {
            return m_data.ToDictionary(entry => entry.Key, entry => (WinConditionMatchTiles)entry.Value);
        }
    }
}
