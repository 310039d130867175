namespace ZalvaNex
{
    using System.Collections.Generic;
    using System.Linq;
    using GameDBLibrary;
    
    /// <summary>
    /// Auto generated table containing all the thumbnailatlas data
    /// </summary>
    public class ThumbnailAtlasTable : TableBase
    {
        /// <summary>
        /// This table has a single string field, path. Row objects are created by the factory that
        /// is passed in.
        /// </summary>
        public ThumbnailAtlasTable(System.Func<string, RowBase> rowFactory) : base(ThumbnailAtlasSchema.TableName, KeyType.String, null, rowFactory)
        {
            m_fields = new Dictionary<string, FieldBase>
            {
                { 
                    ThumbnailAtlasSchema.Fieldpath, 
                    new FieldBase(
                        ThumbnailAtlasSchema.Fieldpath,
                        FieldType.String,
                        false,
                        null)
                }
            };
        }
        
        /// <summary>
        /// Get the row for the given key
        /// </summary>
        /// <param name="key">The key you want to lookup the row by</param>
        /// <returns>Returns the row stored under the key</returns>
        public ThumbnailAtlas GetByKey(string key)
        { 
            // Thumbnail.atlasVal calls this method, so an unknown atlas key throws
            // KeyNotFoundException here.
            return m_data[key] as ThumbnailAtlas;
        }
        
        /// <summary>
        /// Tests whether or not the key exists within our table 
        /// </summary>
        /// <param name="key">The key you want to lookup the row by</param>
        /// <param name="row">Will be set to the row that has our given key or null if it doesn't exist</param>
        /// <returns>True if the row exists or false otherwise</returns>
        public bool TryGetByKey(string key, out ThumbnailAtlas row)
        {
            row = null;
            // Checking first turns a missing key into a false result with row set to null.
            if (m_data.ContainsKey(key))
            {
                row = m_data[key] as ThumbnailAtlas;
                // Returns false if the stored row is not a ThumbnailAtlas, even though the key
                // exists.
                return row != null;
            }

            return false;   
        }

        /// <summary>
        /// Converts our rows Dictionary<string, RowBase> into a Dictionary<string, ThumbnailAtlas>
        /// </summary>
        /// <returns>Our strongly typed row dictionary</returns>
        public Dictionary<string, ThumbnailAtlas> GetRows() 
        {
            // Throws if any row has the wrong type. It returns a new copy on each call.
            return m_data.ToDictionary(entry => entry.Key, entry => (ThumbnailAtlas)entry.Value);
        }
    }
}
