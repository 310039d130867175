/*
 * Holds LoseConditionMoves rows under keyReference keys tied to the LoseCondition table; its field
 * map is empty, so no fields are declared.
 */
using System.Collections.Generic;
using System.Linq;
using System;
using GameDBLibrary;
namespace ZalvaNex
{
    public class LoseConditionMovesTable : TableBase
    {
        public LoseConditionMovesTable(Func<string, RowBase> rowFactory)
            : base(LoseConditionMovesSchema.TableName, KeyType.keyReference, "LoseCondition", rowFactory)
        {
            m_fields = new Dictionary<string, FieldBase>{
            };
        }

        public LoseConditionMoves GetByKey(string key)
        {
            // Indexes m_data without a ContainsKey check, unlike TryGetByKey; a stored row of
            // another type comes back as null through as.
            return m_data[key] as LoseConditionMoves;
        }

        public bool TryGetByKey(string key, out LoseConditionMoves row)
        {
            row = null;
            if (m_data.ContainsKey(key))
            {
                row = m_data[key] as LoseConditionMoves;
                return row != null;
            }
            return false;
        }

        public Dictionary<string, LoseConditionMoves> GetRows()
        {
            return m_data.ToDictionary(entry => entry.Key, entry => (LoseConditionMoves)entry.Value);
        }

    }
}
