/*
 * Holds MatchRule rows under plain string keys with an int amount field and an enum type field;
 * MatchConfig rows refer to these rows by key.
 */
using System.Collections.Generic;
using System.Linq;
using System;
using GameDBLibrary;
namespace ZalvaNex
{
    public class MatchRuleTable : TableBase
    {
        public MatchRuleTable(Func<string, RowBase> rowFactory)
            : base(MatchRuleSchema.TableName, KeyType.keyString, null, rowFactory)
        {
            // The int field carries null as its last argument, while the enum field carries typeof
            // MatchRuleType, the enum MatchRule.typeVal casts to.
            m_fields = new Dictionary<string, FieldBase>{
            {MatchRuleSchema.Fieldamount, new FieldBase(MatchRuleSchema.Fieldamount,
               FieldType.fieldInt, false, null)},
            {MatchRuleSchema.Fieldtype, new FieldBase(MatchRuleSchema.Fieldtype,
               FieldType.fieldEnum, false, typeof(Priravex.QUASALOR.MatchRuleType))},
            };
        }

        public MatchRule GetByKey(string key)
        {
            return m_data[key] as MatchRule;
        }

        public bool TryGetByKey(string key, out MatchRule row)
        {
            row = null;
            if (m_data.ContainsKey(key))
            {
                row = m_data[key] as MatchRule;
                // False when the key is absent or the row is not a MatchRule.
                return row != null;
            }
            return false;
        }

        public Dictionary<string, MatchRule> GetRows()
        {
            return m_data.ToDictionary(entry => entry.Key, entry => (MatchRule)entry.Value);
        }

    }
}
