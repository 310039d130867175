/*
 * Declares the four PlayerBooster columns and returns rows typed as PlayerBooster. Two of the
 * columns are links, so PlayerBooster can turn stored keys into Booster and Player rows.
 */
using GameDBLibrary;
using System.Linq;
using System.Collections.Generic;

namespace ZalvaNex {
    public class PlayerBoosterTable: TableBase {
        public PlayerBoosterTable(System.Func<string, RowBase> rowFactory) : base(PlayerBoosterSchema.TableName,default(KeyType),default,rowFactory) {
            // The FieldType values match the row's conversions: amount is Int and isUnlocked is
            // Bool. boosterId and playerId are Links that name the Booster and Player tables.
            m_fields = new Dictionary<string, FieldBase>() {
                {PlayerBoosterSchema.Fieldamount, new FieldBase(PlayerBoosterSchema.Fieldamount,FieldType.Int,false,default)},
                {PlayerBoosterSchema.FieldboosterId, new FieldBase(PlayerBoosterSchema.FieldboosterId,FieldType.Link,false,"Booster")},
                {PlayerBoosterSchema.FieldisUnlocked, new FieldBase(PlayerBoosterSchema.FieldisUnlocked,FieldType.Bool,false,default)},
                {PlayerBoosterSchema.FieldplayerId, new FieldBase(PlayerBoosterSchema.FieldplayerId,FieldType.Link,false,"Player")},
            };
        }

        public PlayerBooster GetByKey(string key)
        {
            return m_data[key] as PlayerBooster;
        }
        
        public bool TryGetByKey(string key, out PlayerBooster row)
        {
            row = null;
            if (m_data.ContainsKey(key))
            {
                row = m_data[key] as PlayerBooster;
                return row!=null;
            }
            return false;
        }
        
        public Dictionary<string, PlayerBooster> GetRows()
        {
            // Builds a fresh dictionary on each call, so adding to it or removing from it leaves
            // m_data unchanged. A row of another type makes the cast throw.
            return m_data.ToDictionary(entry => entry.Key, entry => (PlayerBooster)entry.Value);
        }
    }    
}
