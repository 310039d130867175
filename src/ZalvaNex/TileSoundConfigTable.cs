/*
 * Declares the TileSoundConfig table's schema to GameDBLibrary and gives typed access to its rows.
 * The constructor gives TableBase the table name, KeyType.Alone, a null second table name and the
 * caller's rowFactory, then fills m_fields with ten String columns. The lookup methods cast the
 * RowBase objects held in m_data to TileSoundConfig.
 */
using System.Collections.Generic;
using System.Linq;
using GameDBLibrary;


namespace ZalvaNex
{
    public class TileSoundConfigTable : TableBase
    {
        /// <summary>
        /// rowFactory builds the row object for a key. GetByKey and TryGetByKey yield null for any
        /// object that is not a TileSoundConfig, and GetRows throws on one.
        /// </summary>
        public TileSoundConfigTable(System.Func<string, RowBase> rowFactory)
            : base(TileSoundConfigSchema.TableName, GameDBLibrary.KeyType.Alone, null, rowFactory)
        {
            // Assigns the inherited m_fields after the base constructor has run. Each dictionary
            // key is the same name that is passed to its FieldBase, and every column has false as
            // the third argument.
            m_fields = new Dictionary<string, FieldBase>{
                {TileSoundConfigSchema.FieldattachTrigger, new FieldBase(TileSoundConfigSchema.FieldattachTrigger, GameDBLibrary.FieldType.String, false, null)},
                {TileSoundConfigSchema.FieldbounceTrigger, new FieldBase(TileSoundConfigSchema.FieldbounceTrigger, GameDBLibrary.FieldType.String, false, null)},
                {TileSoundConfigSchema.FieldcollectTrigger, new FieldBase(TileSoundConfigSchema.FieldcollectTrigger, GameDBLibrary.FieldType.String, false, null)},
                {TileSoundConfigSchema.FielddamageTrigger, new FieldBase(TileSoundConfigSchema.FielddamageTrigger, GameDBLibrary.FieldType.String, false, null)},
                {TileSoundConfigSchema.FielddestroyTrigger, new FieldBase(TileSoundConfigSchema.FielddestroyTrigger, GameDBLibrary.FieldType.String, false, null)},
                {TileSoundConfigSchema.FielddetachTrigger, new FieldBase(TileSoundConfigSchema.FielddetachTrigger, GameDBLibrary.FieldType.String, false, null)},
                {TileSoundConfigSchema.FieldfallTrigger, new FieldBase(TileSoundConfigSchema.FieldfallTrigger, GameDBLibrary.FieldType.String, false, null)},
                {TileSoundConfigSchema.FieldmatchedTrigger, new FieldBase(TileSoundConfigSchema.FieldmatchedTrigger, GameDBLibrary.FieldType.String, false, null)},
                {TileSoundConfigSchema.FieldperfectCollectTrigger, new FieldBase(TileSoundConfigSchema.FieldperfectCollectTrigger, GameDBLibrary.FieldType.String, false, null)},
                {TileSoundConfigSchema.FieldwallBounceTrigger, new FieldBase(TileSoundConfigSchema.FieldwallBounceTrigger, GameDBLibrary.FieldType.String, false, null)},
            };
        }

        /// <summary>
        /// Indexes m_data directly, so an absent key fails in m_data's indexer; use TryGetByKey
        /// when the key may be missing. The as cast returns null for a row of another type.
        /// </summary>
        public TileSoundConfig GetByKey(string key)
        {
            return m_data[key] as TileSoundConfig;
        }

        /// <summary>
        /// Checking ContainsKey first turns an absent key into false with a null row instead of an
        /// exception. A present row that is not a TileSoundConfig also gives false with a null row.
        /// </summary>
        public bool TryGetByKey(string key, out TileSoundConfig row)
        {
            row = null;

            if (m_data.ContainsKey(key))
            {
                row = m_data[key] as TileSoundConfig;
                return row != null;
            }

            return false;
        }

        /// <summary>
        /// Builds a new dictionary on each call, so adding or removing entries in it leaves m_data
        /// alone, though the row objects are shared. The direct cast throws InvalidCastException
        /// for any row that is not a TileSoundConfig.
        /// </summary>
        public Dictionary<string, TileSoundConfig> GetRows()
        {
            return m_data.ToDictionary(entry => entry.Key, entry => (TileSoundConfig)entry.Value);
        }   
    }
}
