/*
 * Wraps one LoseConditionMoves row; it declares no getters beyond its key.
 */
using GameDBLibrary;namespace ZalvaNex
{
    public class LoseConditionMoves : RowBase
    {
        private GameDB m_gameDB;

        public LoseConditionMoves(string key, GameDB gameDB):base(key)
        {
            m_gameDB = gameDB;
        }
    }
}
