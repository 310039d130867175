/*
 * Holds LoseCondition rows under plain string keys, declaring one enum field whose last argument
 * is the enum's Type rather than a table name.
 */
using System.Collections.Generic;
using System.Linq;
using System;
using GameDBLibrary;
namespace ZalvaNex
{
    public class LoseConditionTable : TableBase
    {
        public LoseConditionTable(Func<string, RowBase> rowFactory)
            : base(LoseConditionSchema.TableName, KeyType.keyString, null, rowFactory)
        {
            m_fields = new Dictionary<string, FieldBase>{
            {LoseConditionSchema.Fieldtype, new FieldBase(LoseConditionSchema.Fieldtype,
               FieldType.fieldEnum, false, typeof(Priravex.QUASALOR.LoseConditionType))},
            };
        }

        public LoseCondition GetByKey(string key)
        {
            return m_data[key] as LoseCondition;
        }

        public bool TryGetByKey(string key, out LoseCondition row)
        {
            row = null;
            if (m_data.ContainsKey(key))
            {
                row = m_data[key] as LoseCondition;
                // A key that is present but holds a row of another type still returns false, since
                // as yields null.
                return row != null;
            }
            return false;
        }

        public Dictionary<string, LoseCondition> GetRows()
        {
            // Copies every entry into a new typed dictionary on each call.
            return m_data.ToDictionary(entry => entry.Key, entry => (LoseCondition)entry.Value);
        }

    }
}
