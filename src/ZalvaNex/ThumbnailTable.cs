namespace ZalvaNex
{
    using System.Collections.Generic;
    using System.Linq;
    using GameDBLibrary;
    
    /// <summary>
    /// Auto generated table containing all the thumbnail data
    /// </summary>
    public class ThumbnailTable : TableBase
    {
        /// <summary>
        /// This constructor declares a single field, atlas. It holds the key of a ThumbnailAtlas
        /// row.
        /// </summary>
        public ThumbnailTable(System.Func<string, RowBase> rowFactory) : base(ThumbnailSchema.TableName, KeyType.String, null, rowFactory)
        {
            // The atlas field is declared as a NestedTable pointing at ThumbnailAtlas, but the row
            // reads it as a plain string key.
            m_fields = new Dictionary<string, FieldBase>
            {
                { 
                    ThumbnailSchema.Fieldatlas, 
                    new FieldBase(
                        ThumbnailSchema.Fieldatlas,
                        FieldType.NestedTable,
                        false,
                        "ThumbnailAtlas")
                }
            };
        }
        
        /// <summary>
        /// Get the row for the given key
        /// </summary>
        /// <param name="key">The key you want to lookup the row by</param>
        /// <returns>Returns the row stored under the key</returns>
        public Thumbnail GetByKey(string key)
        { 
            // Throws on an unknown key. It returns null if the stored row is not a Thumbnail.
            return m_data[key] as Thumbnail;
        }
        
        /// <summary>
        /// Tests whether or not the key exists within our table 
        /// </summary>
        /// <param name="key">The key you want to lookup the row by</param>
        /// <param name="row">Will be set to the row that has our given key or null if it doesn't exist</param>
        /// <returns>True if the row exists or false otherwise</returns>
        public bool TryGetByKey(string key, out Thumbnail row)
        {
            row = null;
            // Checking first means a missing key gives false, not an exception.
            if (m_data.ContainsKey(key))
            {
                row = m_data[key] as Thumbnail;
                // A row of the wrong type under an existing key still gives false.
                return row != null;
            }

            return false;   
        }

        /// <summary>
        /// Converts our rows Dictionary<string, RowBase> into a Dictionary<string, Thumbnail>
        /// </summary>
        /// <returns>Our strongly typed row dictionary</returns>
        public Dictionary<string, Thumbnail> GetRows() 
        {
            // Throws InvalidCastException on any row that is not a Thumbnail. Each call returns a
            // new dictionary.
            return m_data.ToDictionary(entry => entry.Key, entry => (Thumbnail)entry.Value);
        }
    }
}
