/*
 * Declares the MissionToken columns and returns rows typed as MissionToken. amount is a Float
 * column. info and type are Link columns whose last FieldBase argument names the target table,
 * MissionTokenInfo and MissionTokenType.
 */
using GameDBLibrary;
using System.Linq;
using System.Collections.Generic;

namespace ZalvaNex {
    public class MissionTokenTable: TableBase {
        public MissionTokenTable(System.Func<string, RowBase> rowFactory) : base(MissionTokenSchema.TableName,default(KeyType),default,rowFactory) {
            // These link table names equal MissionTokenInfoSchema.TableName and
            // MissionTokenTypeSchema.TableName. MissionToken.infoVal and typeVal resolve the
            // stored keys against those tables.
            m_fields = new Dictionary<string, FieldBase>() {
                {MissionTokenSchema.Fieldamount, new FieldBase(MissionTokenSchema.Fieldamount,FieldType.Float,false,default)},
                {MissionTokenSchema.Fieldinfo, new FieldBase(MissionTokenSchema.Fieldinfo,FieldType.Link,false,"MissionTokenInfo")},
                {MissionTokenSchema.Fieldtype, new FieldBase(MissionTokenSchema.Fieldtype,FieldType.Link,false,"MissionTokenType")},
            };
        }

        public MissionToken GetByKey(string key)
        {
            return m_data[key] as MissionToken;
        }
        
        public bool TryGetByKey(string key, out MissionToken row)
        {
            row = null;
            if (m_data.ContainsKey(key))
            {
                row = m_data[key] as MissionToken;
                // Returns false for an absent key or for a row that is not a MissionToken, with
                // row left null.
                return row!=null;
            }
            return false;
        }
        
        public Dictionary<string, MissionToken> GetRows()
        {
            return m_data.ToDictionary(entry => entry.Key, entry => (MissionToken)entry.Value);
        }
    }    
}
