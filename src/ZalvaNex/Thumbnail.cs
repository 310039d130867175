namespace ZalvaNex
{ 
    using GameDBLibrary;
    
    /// <summary>
    /// Auto generated row for our Thumbnail table
    /// </summary>
    public class Thumbnail : RowBase
    {
        private GameDB m_gameDB;

        /// <summary>
        /// The database reference is kept so the atlas key can be resolved against another table
        /// later.
        /// </summary>
        public Thumbnail(string key, GameDB gameDB) : base(key)
        {
            m_gameDB = gameDB;
        }

        /// <summary>
        /// Gets the atlas key from our table
        /// </summary>
        /// <remarks>
        /// This is the key of the ThumbnailAtlas that this Thumbnail belongs to
        /// It's stored as a normal string, but tied to the ThumbnailAtlasTable
        /// </remarks>
        public string atlasKeyVal
        {
            get
            {
                // Convert.ChangeType returns null for a null value, so a missing atlas value
                // reaches the caller as null rather than throwing.
                return (string)System.Convert.ChangeType(GetValue(ThumbnailSchema.Fieldatlas), typeof(string));
            }
        }
        
        /// <summary>
        /// Gets the atlas val from our table
        /// </summary>
        public ThumbnailAtlas atlasVal
        {
            get
            {
                // A null key gives a null atlas, but a key with no matching atlas row throws from
                // GetByKey.
                return (this.atlasKeyVal == null) ? null : m_gameDB.ThumbnailAtlasTable.GetByKey(this.atlasKeyVal);
            }
        }
    }
}
