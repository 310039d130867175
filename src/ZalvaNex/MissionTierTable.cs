/*
 * Declares the MissionTier table's columns and hands its rows back typed as MissionTier. The
 * constructor gives TableBase the table name and row factory, then builds m_fields. The three
 * getters read the inherited m_data store. Link columns carry the name of the table they point at,
 * such as MissionToken for tokens and Thumbnail for thumbnail.
 */
using GameDBLibrary;
using System.Linq;
using System.Collections.Generic;

namespace ZalvaNex {
    public class MissionTierTable: TableBase {
        public MissionTierTable(System.Func<string, RowBase> rowFactory) : base(MissionTierSchema.TableName,default(KeyType),default,rowFactory) {
            // This assignment runs after the base constructor has finished. Each FieldBase takes
            // the column name, its FieldType, a flag that is true here only on tokens, and either
            // the linked table name or default.
            m_fields = new Dictionary<string, FieldBase>() {
                {MissionTierSchema.FieldautoCompletedPrice, new FieldBase(MissionTierSchema.FieldautoCompletedPrice,FieldType.Float,false,default)},
                {MissionTierSchema.Fielddescription, new FieldBase(MissionTierSchema.Fielddescription,default(FieldType),false,default)},
                {MissionTierSchema.FieldisRepeatable, new FieldBase(MissionTierSchema.FieldisRepeatable,FieldType.Bool,false,default)},
                {MissionTierSchema.FieldisSkipable, new FieldBase(MissionTierSchema.FieldisSkipable,FieldType.Bool,false,default)},
                {MissionTierSchema.FieldmaxLevel, new FieldBase(MissionTierSchema.FieldmaxLevel,FieldType.Int,false,default)},
                {MissionTierSchema.FieldminLevel, new FieldBase(MissionTierSchema.FieldminLevel,FieldType.Int,false,default)},
                {MissionTierSchema.Fieldname, new FieldBase(MissionTierSchema.Fieldname,default(FieldType),false,default)},
                {MissionTierSchema.Fieldrewards, new FieldBase(MissionTierSchema.Fieldrewards,FieldType.Link,false,"MissionReward")},
                {MissionTierSchema.Fieldthumbnail, new FieldBase(MissionTierSchema.Fieldthumbnail,FieldType.Link,false,"Thumbnail")},
                {MissionTierSchema.FieldtimeToAccomplish, new FieldBase(MissionTierSchema.FieldtimeToAccomplish,FieldType.Float,false,default)},
                {MissionTierSchema.Fieldtokens, new FieldBase(MissionTierSchema.Fieldtokens,FieldType.Link,true,"MissionToken")},
            };
        }

        public MissionTier GetByKey(string key)
        {
            // There is no ContainsKey check, so a missing key is left to m_data's own indexer. A
            // stored row of another type comes back as null through as.
            return m_data[key] as MissionTier;
        }
        
        public bool TryGetByKey(string key, out MissionTier row)
        {
            row = null;
            if (m_data.ContainsKey(key))
            {
                row = m_data[key] as MissionTier;
                // Returns false for an absent key or for a row that is not a MissionTier; row
                // stays null in both cases.
                return row!=null;
            }
            return false;
        }
        
        public Dictionary<string, MissionTier> GetRows()
        {
            // Builds a new dictionary on each call. The hard cast throws if any stored row is not
            // a MissionTier.
            return m_data.ToDictionary(entry => entry.Key, entry => (MissionTier)entry.Value);
        }
    }    
}
