/*
 * Declares the TileEffectConfig table for TableBase with KeyType.Simple and no link name. It
 * registers nine columns, each a single Link field naming Effect, and exposes the rows in m_data
 * typed as TileEffectConfig. Each registered column has a matching pair of getters on
 * TileEffectConfig that resolves through EffectTable.
 */
using System.Collections.Generic;
using System.Linq;
using GameDBLibrary;

namespace ZalvaNex {
    public class TileEffectConfigTable : TableBase {
        public TileEffectConfigTable(System.Func<string, RowBase> rowFactory) : base(
            TileEffectConfigSchema.TableName,
            GameDBLibrary.KeyType.Simple,
            null,
            rowFactory) {
            // Every entry passes false and Effect as the last two arguments, the same form as
            // initialDirection rather than the list-read directions column in
            // TileDestroyDirectionalTable.
            m_fields = new Dictionary<string, FieldBase>() {
                {
                    TileEffectConfigSchema.FieldattachEffectId,
                    new FieldBase(TileEffectConfigSchema.FieldattachEffectId, GameDBLibrary.FieldType.Link, false, "Effect")
                },
                {
                    TileEffectConfigSchema.FieldcollectEffectId,
                    new FieldBase(TileEffectConfigSchema.FieldcollectEffectId, GameDBLibrary.FieldType.Link, false, "Effect")
                },
                {
                    TileEffectConfigSchema.FielddamageEffectId,
                    new FieldBase(TileEffectConfigSchema.FielddamageEffectId, GameDBLibrary.FieldType.Link, false, "Effect")
                },
                {
                    TileEffectConfigSchema.FielddestroyEffectId,
                    new FieldBase(TileEffectConfigSchema.FielddestroyEffectId, GameDBLibrary.FieldType.Link, false, "Effect")
                },
                {
                    TileEffectConfigSchema.FielddetachEffectId,
                    new FieldBase(TileEffectConfigSchema.FielddetachEffectId, GameDBLibrary.FieldType.Link, false, "Effect")
                },
                {
                    TileEffectConfigSchema.FieldlateralCollision,
                    new FieldBase(TileEffectConfigSchema.FieldlateralCollision, GameDBLibrary.FieldType.Link, false, "Effect")
                },
                {
                    TileEffectConfigSchema.FieldmatchedEffectId,
                    new FieldBase(TileEffectConfigSchema.FieldmatchedEffectId, GameDBLibrary.FieldType.Link, false, "Effect")
                },
                {
                    TileEffectConfigSchema.FieldnearbyMatchedEffectId,
                    new FieldBase(TileEffectConfigSchema.FieldnearbyMatchedEffectId, GameDBLibrary.FieldType.Link, false, "Effect")
                },
                {
                    TileEffectConfigSchema.FieldscoreEffectId,
                    new FieldBase(TileEffectConfigSchema.FieldscoreEffectId, GameDBLibrary.FieldType.Link, false, "Effect")
                },
            };
        }

        /// <summary>
        /// Uses as, so a stored row of another type yields null instead of throwing; nothing here
        /// checks that the key exists.
        /// </summary>
        public TileEffectConfig GetByKey(string key) {
            return m_data[key] as TileEffectConfig;
        }

        /// <summary>
        /// Sets row to null first so the out parameter is assigned on every path, and returns true
        /// only when the key exists and its row is a TileEffectConfig.
        /// </summary>
        public bool TryGetByKey(string key, out TileEffectConfig row) {
            row = null;
            if (m_data.ContainsKey(key)) {
                row = m_data[key] as TileEffectConfig;
                return row != null;
            }

            return false;
        }

        /// <summary>
        /// Copies the key-to-row pairs into a new dictionary, so adding or removing entries in the
        /// result leaves m_data unchanged, though the row objects themselves are shared.
        /// </summary>
        public Dictionary<string, TileEffectConfig> GetRows() {
            return m_data.ToDictionary(entry => entry.Key, entry => (TileEffectConfig)entry.Value);
        }
    }
}
