/*
 * Registers the TileDestroyLine table with KeyType.Link and the name Tile, declares its three
 * Float columns, and casts rows from m_data to TileDestroyLine for lookups.
 */
using System.Collections.Generic;
using System.Linq;
using GameDBLibrary;

namespace ZalvaNex {
    public class TileDestroyLineTable : TableBase {
        /// <summary>
        /// The factory receives only a key, so to build TileDestroyLine rows it must supply the
        /// GameDB that their constructor also takes.
        /// </summary>
        public TileDestroyLineTable(System.Func<string, RowBase> rowFactory) : base(
            TileDestroyLineSchema.TableName,
            GameDBLibrary.KeyType.Link,
            "Tile",
            rowFactory) {
            m_fields = new Dictionary<string, FieldBase>() {
                {
                    TileDestroyLineSchema.Fielddamage,
                    new FieldBase(TileDestroyLineSchema.Fielddamage, GameDBLibrary.FieldType.Float, false, null)
                },
                {
                    TileDestroyLineSchema.Fielddelay,
                    new FieldBase(TileDestroyLineSchema.Fielddelay, GameDBLibrary.FieldType.Float, false, null)
                },
                {
                    TileDestroyLineSchema.Fieldrange,
                    new FieldBase(TileDestroyLineSchema.Fieldrange, GameDBLibrary.FieldType.Float, false, null)
                },
            };
        }

        public TileDestroyLine GetByKey(string key) {
            return m_data[key] as TileDestroyLine;
        }

        public bool TryGetByKey(string key, out TileDestroyLine row) {
            row = null;
            if (m_data.ContainsKey(key)) {
                row = m_data[key] as TileDestroyLine;
                return row != null;
            }

            return false;
        }

        /// <summary>
        /// Builds a new dictionary holding the same row objects on each call. The direct cast
        /// throws InvalidCastException if any stored row is of another type, where GetByKey would
        /// give null.
        /// </summary>
        public Dictionary<string, TileDestroyLine> GetRows() {
            return m_data.ToDictionary(entry => entry.Key, entry => (TileDestroyLine)entry.Value);
        }
    }
}
