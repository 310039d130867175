/*
 * Wraps one Mission row: a bool canBeInitial flag, a single category reference into
 * MissionCategoryTable and a tiers list of keys into MissionTierTable. Reference getters come in
 * pairs, the KeyVal form returning stored keys and the Val form resolving them through the GameDB
 * given at construction.
 */
using System.Collections.Generic;
using System.Linq;
using System;
using GameDBLibrary;namespace ZalvaNex
{
    public class Mission : RowBase
    {
        private GameDB m_gameDB;
        public Mission(string key, GameDB gameDB):base(key)
        {
            m_gameDB = gameDB;
        }

        public bool canBeInitialVal
        {
            get
            {
                return (bool) Convert.ChangeType(GetValue(MissionSchema.FieldcanBeInitial), typeof(bool));
            }
        }

        /// <summary>
        /// Key Value Getter 
        /// </summary>
        public string categoryKeyVal
        {
            get
            {
                return (string) Convert.ChangeType(GetValue(MissionSchema.Fieldcategory), typeof(string));
            }
        }

        /// <summary>
        /// Value Getter 
        /// </summary>
        public MissionCategory categoryVal
        {
            get
            {
                return categoryKeyVal != null ? m_gameDB.MissionCategoryTable.GetByKey(categoryKeyVal) : null;
            }
        }

        /// <summary>
        /// Key Value Getter 
        /// </summary>
        public List<string> tiersKeyVal
        {
            get
            {
                // Each element goes through Convert.ChangeType, so a null element stays null; a
                // stored value that is not a List<object> makes Select throw
                // ArgumentNullException.
                return
                    (GetValue(MissionSchema.Fieldtiers) as List<object>)
                    .Select(objVal => (string) Convert.ChangeType(objVal, typeof(string)))
                    .ToList();
            }
        }

        /// <summary>
        /// Value Getter 
        /// </summary>
        public List<MissionTier> tiersVal
        {
            get
            {
                // Calls tiersKeyVal afresh and keeps positions: a null key yields a null entry
                // instead of a lookup, so the result always has as many entries as the key list.
                return
                   tiersKeyVal
                    .Select(key => key != null ? m_gameDB.MissionTierTable.GetByKey(key) : null)
                    .ToList();
            }
        }
    }
}
