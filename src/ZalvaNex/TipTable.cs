/*
 * Declares the Tip table as KeyType.Alone with three Reference columns aimed at Level,
 * LocalizationKey and Thumbnail. These are the same tables Tip's resolving getters search. The
 * lookup methods cast its rows to Tip.
 */
using System.Collections.Generic;
using System.Linq;
using GameDBLibrary;


namespace ZalvaNex
{
    public class TipTable : TableBase
    {
        public TipTable(System.Func<string, RowBase> rowFactory)
            : base(TipSchema.TableName, GameDBLibrary.KeyType.Alone, null, rowFactory)
        {
            m_fields = new Dictionary<string, FieldBase>{
                {TipSchema.FieldminLevel, new FieldBase(TipSchema.FieldminLevel, GameDBLibrary.FieldType.Reference, false, "Level")},
                {TipSchema.Fieldtext, new FieldBase(TipSchema.Fieldtext, GameDBLibrary.FieldType.Reference, false, "LocalizationKey")},
                {TipSchema.Fieldthumbnail, new FieldBase(TipSchema.Fieldthumbnail, GameDBLibrary.FieldType.Reference, false, "Thumbnail")},
            };
        }

        /// <summary>
        /// An absent key fails in m_data's indexer. A row of another type gives null.
        /// </summary>
        public Tip GetByKey(string key)
        {
            return m_data[key] as Tip;
        }

        /// <summary>
        /// Gives false with a null row both for an absent key and for a row that is not a Tip.
        /// </summary>
        public bool TryGetByKey(string key, out Tip row)
        {
            row = null;

            if (m_data.ContainsKey(key))
            {
                row = m_data[key] as Tip;
                return row != null;
            }

            return false;
        }

        /// <summary>
        /// New dictionary per call. The direct cast throws InvalidCastException for any row that is
        /// not a Tip.
        /// </summary>
        public Dictionary<string, Tip> GetRows()
        {
            return m_data.ToDictionary(entry => entry.Key, entry => (Tip)entry.Value);
        }   
    }
}
