namespace ZalvaNex
{ 
    using GameDBLibrary;
    
    /// <summary>
    /// Auto generated row for our Tier table
    /// </summary>
    public class Tier : RowBase
    {
        private GameDB m_gameDB;

        /// <summary>
        /// No field accessors are defined, so a Tier row exposes only its key.
        /// </summary>
        public Tier(string key, GameDB gameDB) : base(key)
        {
            m_gameDB = gameDB;
        }
    }
}
