/*
 * Declares the TileDamageConfig table with four Bool columns and KeyType.Simple, and offers typed
 * lookups over the rows held in the base class's m_data. The constructor hands the table name, key
 * type and row factory to TableBase and then fills m_fields. GetByKey, TryGetByKey and GetRows all
 * read m_data and cast each stored RowBase to TileDamageConfig.
 */
using System.Collections.Generic;
using System.Linq;
using GameDBLibrary;

namespace ZalvaNex {
    public class TileDamageConfigTable : TableBase {
        public TileDamageConfigTable(System.Func<string, RowBase> rowFactory) : base(
            TileDamageConfigSchema.TableName,
            GameDBLibrary.KeyType.Simple,
            null,
            rowFactory) {
            // This body runs only after the TableBase constructor has returned, so the field map
            // is filled after base construction. Each entry's dictionary key is the same string as
            // its FieldBase name.
            m_fields = new Dictionary<string, FieldBase>() {
                {
                    TileDamageConfigSchema.FieldbyIsolatedMatch,
                    new FieldBase(TileDamageConfigSchema.FieldbyIsolatedMatch, GameDBLibrary.FieldType.Bool, false, null)
                },
                {
                    TileDamageConfigSchema.FieldbyMatch,
                    new FieldBase(TileDamageConfigSchema.FieldbyMatch, GameDBLibrary.FieldType.Bool, false, null)
                },
                {
                    TileDamageConfigSchema.FieldbyPowerUps,
                    new FieldBase(TileDamageConfigSchema.FieldbyPowerUps, GameDBLibrary.FieldType.Bool, false, null)
                },
                {
                    TileDamageConfigSchema.FieldbySpecials,
                    new FieldBase(TileDamageConfigSchema.FieldbySpecials, GameDBLibrary.FieldType.Bool, false, null)
                },
            };
        }

        /// <summary>
        /// Indexes m_data with no presence check, so a missing key is left to the indexer, and a
        /// stored row of another type comes back as null.
        /// </summary>
        public TileDamageConfig GetByKey(string key) {
            return m_data[key] as TileDamageConfig;
        }

        public bool TryGetByKey(string key, out TileDamageConfig row) {
            row = null;
            if (m_data.ContainsKey(key)) {
                row = m_data[key] as TileDamageConfig;
                return row != null;
            }

            return false;
        }

        public Dictionary<string, TileDamageConfig> GetRows() {
            return m_data.ToDictionary(entry => entry.Key, entry => (TileDamageConfig)entry.Value);
        }
    }
}
