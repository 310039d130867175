/*
 * Wraps one MissionCategory row with no getters beyond its key.
 */
using GameDBLibrary;namespace ZalvaNex
{
    public class MissionCategory : RowBase
    {
        private GameDB m_gameDB;
        public MissionCategory(string key, GameDB gameDB):base(key)
        {
            m_gameDB = gameDB;
        }
    }
}
