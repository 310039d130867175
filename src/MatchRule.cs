/*
 * Wraps one MatchRule row with an int amount, converted by Convert.ChangeType, and an enum type.
 */
using System;
using GameDBLibrary;namespace ZalvaNex
{
    public class MatchRule : RowBase
    {
        private GameDB m_gameDB;

        public MatchRule(string key, GameDB gameDB):base(key)
        {
            m_gameDB = gameDB;
        }

        public int amountVal
        {
            get
            {
                return (int) Convert.ChangeType(GetValue(MatchRuleSchema.Fieldamount), typeof(int));
            }
        }

        public Priravex.QUASALOR.MatchRuleType typeVal
        {
            get
            {
                // The enum is cast straight from the stored object with no conversion step, so a
                // stored value of an incompatible type throws InvalidCastException.
                return (Priravex.QUASALOR.MatchRuleType) GetValue(MatchRuleSchema.Fieldtype);
            }
        }
    }
}
