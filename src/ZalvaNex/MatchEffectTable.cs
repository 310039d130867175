/*
 * Holds MatchEffect rows under keyReference keys tied to the Effect table, the same table the
 * LoseConditionEffectConfig fields point into; one int field, minumunMatches, is declared.
 */
using System.Collections.Generic;
using System.Linq;
using System;
using GameDBLibrary;
namespace ZalvaNex
{
    public class MatchEffectTable : TableBase
    {
        public MatchEffectTable(Func<string, RowBase> rowFactory)
            : base(MatchEffectSchema.TableName, KeyType.keyReference, "Effect", rowFactory)
        {
            m_fields = new Dictionary<string, FieldBase>{
            {MatchEffectSchema.FieldminumunMatches, new FieldBase(MatchEffectSchema.FieldminumunMatches,
               FieldType.fieldInt, false, null)},
            };
        }

        public MatchEffect GetByKey(string key)
        {
            // Direct index with no presence check; TryGetByKey is the form that first asks
            // ContainsKey.
            return m_data[key] as MatchEffect;
        }

        public bool TryGetByKey(string key, out MatchEffect row)
        {
            row = null;
            if (m_data.ContainsKey(key))
            {
                row = m_data[key] as MatchEffect;
                return row != null;
            }
            return false;
        }

        public Dictionary<string, MatchEffect> GetRows()
        {
            // Builds a new dictionary per call, casting each entry.
            return m_data.ToDictionary(entry => entry.Key, entry => (MatchEffect)entry.Value);
        }

    }
}
