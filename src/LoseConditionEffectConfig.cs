/*
 * Wraps one LoseConditionEffectConfig row whose completed and step fields each hold an Effect key:
 * each KeyVal getter converts the stored value to a string, and its Val partner resolves that key
 * through the GameDB EffectTable.
 */
using System;
using GameDBLibrary;namespace ZalvaNex
{
    public class LoseConditionEffectConfig : RowBase
    {
        private GameDB m_gameDB;

        public LoseConditionEffectConfig(string key, GameDB gameDB):base(key)
        {
            m_gameDB = gameDB;
        }

        public string completedEffectIdKeyVal
        {
            get
            {
                return (string) Convert.ChangeType(GetValue(LoseConditionEffectConfigSchema.FieldcompletedEffectId), typeof(string));
            }
        }

        public Effect completedEffectIdVal
        {
            get
            {
                // A null key returns null with no table call; a non-null key goes to GetByKey as
                // is, and the key field is read twice per call.
                return completedEffectIdKeyVal != null ? m_gameDB.EffectTable.GetByKey(completedEffectIdKeyVal) : null;
            }
        }

        public string stepEffectIdKeyVal
        {
            get
            {
                return (string) Convert.ChangeType(GetValue(LoseConditionEffectConfigSchema.FieldstepEffectId), typeof(string));
            }
        }

        public Effect stepEffectIdVal
        {
            get
            {
                return stepEffectIdKeyVal != null ? m_gameDB.EffectTable.GetByKey(stepEffectIdKeyVal) : null;
            }
        }
    }
}
