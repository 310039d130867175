using GameDBLibrary;

namespace ZalvaNex
{
    /// <summary>
    /// Typed row of the Character table; no code reads its fields yet, so it holds only its key.
    /// </summary>
    public class Character : RowBase
    {
        private GameDB m_gameDB;

        public Character(string key, GameDB gameDB) : base(key)
        {
            m_gameDB = gameDB;
        }
    }
}
