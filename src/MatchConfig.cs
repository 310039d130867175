/*
 * Wraps one MatchConfig row whose matchRules field holds a list of MatchRule keys;
 * matchRulesKeyVal turns each element into a string and matchRulesVal maps those keys to rows
 * through GameDB.
 */
using System.Collections.Generic;
using System.Linq;
using System;
using GameDBLibrary;namespace ZalvaNex
{
    public class MatchConfig : RowBase
    {
        private GameDB m_gameDB;
        public MatchConfig(string key, GameDB gameDB):base(key)
        {
            m_gameDB = gameDB;
        }

        /// <summary>
        /// Key Value Getter 
        /// </summary>
        public List<string> matchRulesKeyVal
        {
            get
            {
                // The stored value must be a List<object>: anything else makes as yield null, and
                // Select then throws ArgumentNullException.
                return
                    (GetValue(MatchConfigSchema.FieldmatchRules) as List<object>)
                    .Select(objVal => (string) Convert.ChangeType(objVal, typeof(string)))
                    .ToList();
            }
        }

        /// <summary>
        /// Value Getter 
        /// </summary>
        public List<MatchRule> matchRulesVal
        {
            get
            {
                // Positions are kept, so keys [MatchRuleDefault, null] give [that MatchRule,
                // null].
                return
                   matchRulesKeyVal
                    .Select(key => key != null ? m_gameDB.MatchRuleTable.GetByKey(key) : null)
                    .ToList();
            }
        }
    }
}
