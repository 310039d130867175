/*
 * Declares the TileDestroyVerticalLine table with the same key type, Tile link name and three
 * Float columns as TileDestroyLineTable, and returns its rows typed as TileDestroyVerticalLine.
 */
using System.Collections.Generic;
using System.Linq;
using GameDBLibrary;

namespace ZalvaNex {
    public class TileDestroyVerticalLineTable : TableBase {
        public TileDestroyVerticalLineTable(System.Func<string, RowBase> rowFactory) : base(
            TileDestroyVerticalLineSchema.TableName,
            GameDBLibrary.KeyType.Link,
            "Tile",
            rowFactory) {
            // The three columns are registered with false and null as the last two arguments, the
            // form every non-Link column takes in these tables.
            m_fields = new Dictionary<string, FieldBase>() {
                {
                    TileDestroyVerticalLineSchema.Fielddamage,
                    new FieldBase(TileDestroyVerticalLineSchema.Fielddamage, GameDBLibrary.FieldType.Float, false, null)
                },
                {
                    TileDestroyVerticalLineSchema.Fielddelay,
                    new FieldBase(TileDestroyVerticalLineSchema.Fielddelay, GameDBLibrary.FieldType.Float, false, null)
                },
                {
                    TileDestroyVerticalLineSchema.Fieldrange,
                    new FieldBase(TileDestroyVerticalLineSchema.Fieldrange, GameDBLibrary.FieldType.Float, false, null)
                },
            };
        }

        /// <summary>
        /// A missing key is not checked here, so its outcome is left to m_data's indexer;
        /// TryGetByKey covers the case where absence is expected.
        /// </summary>
        public TileDestroyVerticalLine GetByKey(string key) {
            return m_data[key] as TileDestroyVerticalLine;
        }

        public bool TryGetByKey(string key, out TileDestroyVerticalLine row) {
            row = null;
            if (m_data.ContainsKey(key)) {
                row = m_data[key] as TileDestroyVerticalLine;
                return row != null;
            }

            return false;
        }

        public Dictionary<string, TileDestroyVerticalLine> GetRows() {
            return m_data.ToDictionary(entry => entry.Key, entry => (TileDestroyVerticalLine)entry.Value);
        }
    }
}
