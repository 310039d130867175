namespace ZalvaNex
{ 
    using GameDBLibrary;
    
    /// <summary>
    /// Auto generated row for our ThumbnailAtlas table
    /// </summary>
    public class ThumbnailAtlas : RowBase
    {
        private GameDB m_gameDB;

        /// <summary>
        /// The database reference is kept to match the other row types, though only the path field
        /// is read here.
        /// </summary>
        public ThumbnailAtlas(string key, GameDB gameDB) : base(key)
        {
            m_gameDB = gameDB;
        }

        /// <summary>
        /// Gets the path val from our table
        /// </summary>
        public string pathVal
        {
            get
            {
                // A null stored path comes back as null rather than throwing.
                return (string)System.Convert.ChangeType(GetValue(ThumbnailAtlasSchema.Fieldpath), typeof(string));
            }
        }
    }
}
