namespace ZalvaNex
{
    using System.Collections.Generic;
    using System.Linq;
    using GameDBLibrary;
    
    /// <summary>
    /// Auto generated table containing all the story data
    /// </summary>
    public class StoryTable : TableBase
    {
        /// <summary>
        /// Rows are keyed by string, and each key is turned into a row by the supplied factory, so
        /// the factory decides which concrete row type ends up stored.
        /// </summary>
        public StoryTable(System.Func<string, RowBase> rowFactory) : base(StorySchema.TableName, KeyType.String, null, rowFactory)
        {
            // Every field is declared by its schema name, so renaming a schema constant changes
            // which column is read. Only steps is flagged true, while the other four fields pass
            // false.
            m_fields = new Dictionary<string, FieldBase>
            {
                { 
                    StorySchema.FieldgamePlayStory, 
                    new FieldBase(
                        StorySchema.FieldgamePlayStory,
                        FieldType.Bool,
                        false,
                        null)
                },
                { 
                    StorySchema.Fieldlevel, 
                    new FieldBase(
                        StorySchema.Fieldlevel,
                        FieldType.NestedTable,
                        false,
                        "Level")
                },
                { 
                    StorySchema.FieldprefabPath, 
                    new FieldBase(
                        StorySchema.FieldprefabPath,
                        FieldType.String,
                        false,
                        null)
                },
                { 
                    StorySchema.FieldshowCharacterAfter, 
                    new FieldBase(
                        StorySchema.FieldshowCharacterAfter,
                        FieldType.Bool,
                        false,
                        null)
                },
                { 
                    StorySchema.Fieldsteps, 
                    new FieldBase(
                        StorySchema.Fieldsteps,
                        FieldType.NestedTable,
                        true,
                        "StoryStep")
                }
            };
        }
        
        /// <summary>
        /// Get the row for the given key
        /// </summary>
        /// <param name="key">The key you want to lookup the row by</param>
        /// <returns>Returns the row stored under the key</returns>
        public Story GetByKey(string key)
        { 
            // The indexer throws KeyNotFoundException on a missing key. A row of another type
            // yields null rather than an exception because of the as cast.
            return m_data[key] as Story;
        }
        
        /// <summary>
        /// Tests whether or not the key exists within our table 
        /// </summary>
        /// <param name="key">The key you want to lookup the row by</param>
        /// <param name="row">Will be set to the row that has our given key or null if it doesn't exist</param>
        /// <returns>True if the row exists or false otherwise</returns>
        public bool TryGetByKey(string key, out Story row)
        {
            row = null;
            // ContainsKey is checked first so a missing key returns false instead of throwing.
            if (m_data.ContainsKey(key))
            {
                row = m_data[key] as Story;
                // A key that exists but holds a non-Story row still reports false, with row left
                // null.
                return row != null;
            }

            return false;
        }

        /// <summary>
        /// Converts our rows Dictionary<string, RowBase> into a Dictionary<string, Story>
        /// </summary>
        /// <returns>Our strongly typed row dictionary</returns>
        public Dictionary<string, Story> GetRows() 
        {
            // The hard cast throws InvalidCastException if any stored row is not a Story. A fresh
            // dictionary is built on every call, so edits to it never reach the table.
            return m_data.ToDictionary(entry => entry.Key, entry => (Story)entry.Value);
        }
    }
}
