/*
 * Holds MatchConfig rows under plain string keys, declaring matchRules as a reference into the
 * MatchRule table.
 */
using System.Collections.Generic;
using System.Linq;
using System;
using GameDBLibrary;
namespace ZalvaNex
{
    public class MatchConfigTable : TableBase
    {
        public MatchConfigTable(Func<string, RowBase> rowFactory)
            : base(MatchConfigSchema.TableName, KeyType.keyString, null, rowFactory)
        {
            // Here the flag is true, the only field among these tables where it is; it pairs with
            // MatchConfig.matchRulesKeyVal reading the value as a List<object>, while fields
            // declared with false are read as single values.
            m_fields = new Dictionary<string, FieldBase>{
            {MatchConfigSchema.FieldmatchRules, new FieldBase(MatchConfigSchema.FieldmatchRules,
               FieldType.fieldReference, true, "MatchRule")},
            };
        }

        public MatchConfig GetByKey(string key)
        {
            return m_data[key] as MatchConfig;
        }

        public bool TryGetByKey(string key, out MatchConfig row)
        {
            row = null;
            if (m_data.ContainsKey(key))
            {
                row = m_data[key] as MatchConfig;
                return row != null;
            }
            return false;
        }

        public Dictionary<string, MatchConfig> GetRows()
        {
            return m_data.ToDictionary(entry => entry.Key, entry => (MatchConfig)entry.Value);
        }

    }
}
