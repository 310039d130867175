/*
 * Declares the two enum columns of MissionTokenInfo and returns its rows typed as
 * MissionTokenInfo. The lookups follow the pattern of the other tables: an unchecked GetByKey, a
 * guarded TryGetByKey and a copying GetRows.
 */
using GameDBLibrary;
using System.Linq;
using System.Collections.Generic;
using Priravex.QUASALOR;

namespace ZalvaNex {
    public class MissionTokenInfoTable: TableBase {
        public MissionTokenInfoTable(System.Func<string, RowBase> rowFactory) : base(MissionTokenInfoSchema.TableName,default(KeyType),default,rowFactory) {
            // For Enum columns the last FieldBase argument is the enum type. So tileColor maps to
            // TileColor and tileType to TileType, which matches the casts in MissionTokenInfo.
            m_fields = new Dictionary<string, FieldBase>() {
                {MissionTokenInfoSchema.FieldtileColor, new FieldBase(MissionTokenInfoSchema.FieldtileColor,FieldType.Enum,false,typeof(TileColor))},
                {MissionTokenInfoSchema.FieldtileType, new FieldBase(MissionTokenInfoSchema.FieldtileType,FieldType.Enum,false,typeof(TileType))},
            };
        }

        public MissionTokenInfo GetByKey(string key)
        {
            return m_data[key] as MissionTokenInfo;
        }
        
        public bool TryGetByKey(string key, out MissionTokenInfo row)
        {
            row = null;
            if (m_data.ContainsKey(key))
            {
                row = m_data[key] as MissionTokenInfo;
                return row!=null;
            }
            return false;
        }
        
        public Dictionary<string, MissionTokenInfo> GetRows()
        {
            // Throws if any stored row is not a MissionTokenInfo, where GetByKey would return null
            // instead.
            return m_data.ToDictionary(entry => entry.Key, entry => (MissionTokenInfo)entry.Value);
        }
    }    
}
