/*
 * Declares the TileDestroyDirectional table for TableBase and gives typed access to its rows. The
 * base is given KeyType.Link with the name Tile, where the Simple-keyed config tables pass null.
 * Five columns are registered, two of them Link columns naming Direction, the table the row
 * getters resolve through. Lookups cast stored rows to TileDestroyDirectional.
 */
using System.Collections.Generic;
using System.Linq;
using GameDBLibrary;

namespace ZalvaNex {
    public class TileDestroyDirectionalTable : TableBase {
        public TileDestroyDirectionalTable(System.Func<string, RowBase> rowFactory) : base(
            TileDestroyDirectionalSchema.TableName,
            GameDBLibrary.KeyType.Link,
            "Tile",
            rowFactory) {
            // Of these five columns only directions is built with true as the third argument,
            // matching the row getter that reads it back as a List<object>.
            m_fields = new Dictionary<string, FieldBase>() {
                {
                    TileDestroyDirectionalSchema.FieldchangeDirection,
                    new FieldBase(TileDestroyDirectionalSchema.FieldchangeDirection, GameDBLibrary.FieldType.Bool, false, null)
                },
                {
                    TileDestroyDirectionalSchema.Fielddamage,
                    new FieldBase(TileDestroyDirectionalSchema.Fielddamage, GameDBLibrary.FieldType.Int, false, null)
                },
                {
                    TileDestroyDirectionalSchema.Fielddelay,
                    new FieldBase(TileDestroyDirectionalSchema.Fielddelay, GameDBLibrary.FieldType.Float, false, null)
                },
                {
                    TileDestroyDirectionalSchema.Fielddirections,
                    new FieldBase(TileDestroyDirectionalSchema.Fielddirections, GameDBLibrary.FieldType.Link, true, "Direction")
                },
                {
                    TileDestroyDirectionalSchema.FieldinitialDirection,
                    new FieldBase(TileDestroyDirectionalSchema.FieldinitialDirection, GameDBLibrary.FieldType.Link, false, "Direction")
                },
            };
        }

        public TileDestroyDirectional GetByKey(string key) {
            return m_data[key] as TileDestroyDirectional;
        }

        /// <summary>
        /// Returns false both for a missing key and for a stored row that is not a
        /// TileDestroyDirectional; row is null in either case.
        /// </summary>
        public bool TryGetByKey(string key, out TileDestroyDirectional row) {
            row = null;
            if (m_data.ContainsKey(key)) {
                row = m_data[key] as TileDestroyDirectional;
                return row != null;
            }

            return false;
        }

        public Dictionary<string, TileDestroyDirectional> GetRows() {
            return m_data.ToDictionary(entry => entry.Key, entry => (TileDestroyDirectional)entry.Value);
        }
    }
}
