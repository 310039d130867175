/*
 * Gives typed access to MissionTokenType rows through the same unchecked, guarded and copying
 * lookups as the other tables.
 */
using GameDBLibrary;
using System.Linq;
using System.Collections.Generic;

namespace ZalvaNex {
    public class MissionTokenTypeTable: TableBase {
        public MissionTokenTypeTable(System.Func<string, RowBase> rowFactory) : base(MissionTokenTypeSchema.TableName,default(KeyType),default,rowFactory) {
            // Left empty because the table declares no columns. This matches MissionTokenType,
            // which has no value accessors, so the shown code reads only the rows' keys.
            m_fields = new Dictionary<string, FieldBase>() {
            };
        }

        public MissionTokenType GetByKey(string key)
        {
            return m_data[key] as MissionTokenType;
        }
        
        public bool TryGetByKey(string key, out MissionTokenType row)
        {
            row = null;
            if (m_data.ContainsKey(key))
            {
                row = m_data[key] as MissionTokenType;
                return row!=null;
            }
            return false;
        }
        
        public Dictionary<string, MissionTokenType> GetRows()
        {
            // Throws on any stored row that is not a MissionTokenType.
            return m_data.ToDictionary(entry => entry.Key, entry => (MissionTokenType)entry.Value);
        }
    }    
}
