/*
 * Holds LocalizationKey rows under plain string keys with an empty field map; GetByKey,
 * TryGetByKey and GetRows all read the m_data store inherited from TableBase.
 */
using System.Collections.Generic;
using System.Linq;
using System;
using GameDBLibrary;
namespace ZalvaNex
{
    public class LocalizationKeyTable : TableBase
    {
        public LocalizationKeyTable(Func<string, RowBase> rowFactory)
            : base(LocalizationKeySchema.TableName, KeyType.keyString, null, rowFactory)
        {
            m_fields = new Dictionary<string, FieldBase>{
            };
        }

        public LocalizationKey GetByKey(string key)
        {
            return m_data[key] as LocalizationKey;
        }

        public bool TryGetByKey(string key, out LocalizationKey row)
        {
            row = null;
            if (m_data.ContainsKey(key))
            {
                row = m_data[key] as LocalizationKey;
                return row != null;
            }
            return false;
        }

        public Dictionary<string, LocalizationKey> GetRows()
        {
            // Builds a new dictionary on each call; its hard cast throws InvalidCastException for
            // a row of another type, where GetByKey would return null.
            return m_data.ToDictionary(entry => entry.Key, entry => (LocalizationKey)entry.Value);
        }

    }
}
