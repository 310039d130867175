/*
 * Holds Map rows under plain string keys with one string field, resourcePath, declared with no
 * reference target.
 */
using System.Collections.Generic;
using System.Linq;
using System;
using GameDBLibrary;
namespace ZalvaNex
{
    public class MapTable : TableBase
    {
        public MapTable(Func<string, RowBase> rowFactory)
            : base(MapSchema.TableName, KeyType.keyString, null, rowFactory)
        {
            m_fields = new Dictionary<string, FieldBase>{
            {MapSchema.FieldresourcePath, new FieldBase(MapSchema.FieldresourcePath,
               FieldType.fieldString, false, null)},
            };
        }

        public Map GetByKey(string key)
        {
            return m_data[key] as Map;
        }

        public bool TryGetByKey(string key, out Map row)
        {
            row = null;
            if (m_data.ContainsKey(key))
            {
                row = m_data[key] as Map;
                return row != null;
            }
            return false;
        }

        public Dictionary<string, Map> GetRows()
        {
            // Builds a fresh dictionary per call; the hard cast throws InvalidCastException on a
            // row that is not a Map, where GetByKey would give null.
            return m_data.ToDictionary(entry => entry.Key, entry => (Map)entry.Value);
        }

    }
}
