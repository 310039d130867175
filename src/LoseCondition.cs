/*
 * Wraps one LoseCondition row: the constructor hands its key to RowBase, and typeVal returns the
 * stored type field cast to the LoseConditionType enum.
 */
using GameDBLibrary;namespace ZalvaNex
{
    public class LoseCondition : RowBase
    {
        private GameDB m_gameDB;

        public LoseCondition(string key, GameDB gameDB):base(key)
        {
            m_gameDB = gameDB;
        }

        public Priravex.QUASALOR.LoseConditionType typeVal
        {
            get
            {
                return (Priravex.QUASALOR.LoseConditionType) GetValue(LoseConditionSchema.Fieldtype);
            }
        }
    }
}
