/*
 * Describes the Level table to GameDBLibrary. The constructor registers its four named, typed
 * fields, and the typed accessors read rows from the inherited m_data store and return them as
 * Level. Rows come from the rowFactory passed in, so lookups yield Level only when that factory
 * builds Level instances.
 */
using System.Collections.Generic;
using System.Linq;
using GameDBLibrary;

namespace ZalvaNex {
    public class LevelTable : TableBase{
		public LevelTable(System.Func<string, RowBase> rowFactory) : base(LevelSchema.TableName,  KeyType.None, null, rowFactory) {
			var thisObject = this;
			m_fields = new Dictionary<string, FieldBase> {
			 	{LevelSchema.FieldgameMode, new FieldBase(LevelSchema.FieldgameMode, FieldType.String, false, null)},
			 	{LevelSchema.FieldgameName, new FieldBase(LevelSchema.FieldgameName, FieldType.String, false, null)},
			 	{LevelSchema.FieldrecipesList, new FieldBase(LevelSchema.FieldrecipesList, FieldType.ListRow, true, "Recipe")},
			 	{LevelSchema.FieldresourcePath, new FieldBase(LevelSchema.FieldresourcePath, FieldType.String, false, null)}
			};
		}

		public Level GetByKey(string key) {
			var row = m_data[key];
			return row as Level;
		}
		
		public bool TryGetByKey(string key, out Level row) {
            row = null;			
			if (m_data.ContainsKey(key)) {
				row = m_data[key] as Level;
				if (row == null ) {
					return false;
				}
				return true;
			}

			return false;
		}
		
        public Dictionary<string, Level> GetRows() {
			// The explicit cast throws if any stored row is not a Level, and each call builds a
			// new dictionary.
			var dic = m_data.ToDictionary(entry => entry.Key, entry => (Level)entry.Value);
			
			return dic;
		}
    }
}
