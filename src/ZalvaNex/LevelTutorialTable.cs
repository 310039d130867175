/*
 * Describes the LevelTutorial table, which is registered with a primary key tied to Level. It
 * declares four typed fields named from LevelTutorialSchema and offers lookups that return rows as
 * LevelTutorial.
 */
using System.Collections.Generic;
using System.Linq;
using GameDBLibrary;

namespace ZalvaNex {
    public class LevelTutorialTable : TableBase{
		public LevelTutorialTable(System.Func<string, RowBase> rowFactory) : base(LevelTutorialSchema.TableName, KeyType.PrimaryKey, "Level", rowFactory) {
			
			var thisObject = this;
			m_fields = new Dictionary<string, FieldBase> {
			 	{LevelTutorialSchema.FieldautoHide, new FieldBase(LevelTutorialSchema.FieldautoHide, FieldType.Boolean, false, null)},
			 	{LevelTutorialSchema.FieldautoHideTime, new FieldBase(LevelTutorialSchema.FieldautoHideTime, FieldType.Float, false, null)},
			 	{LevelTutorialSchema.FieldtutorialPath, new FieldBase(LevelTutorialSchema.FieldtutorialPath, FieldType.String, false, null)},
			 	{LevelTutorialSchema.FieldtutorialText, new FieldBase(LevelTutorialSchema.FieldtutorialText, FieldType.String, false, null)}
			};
		}

		
		public LevelTutorial GetByKey(string key) {
			// Indexes m_data without the ContainsKey check that TryGetByKey makes. A row of
			// another type comes back as null.
			var row = m_data[key];
			return row as LevelTutorial;
		}
		
		public bool TryGetByKey(string key, out LevelTutorial row) {
            row = null;			
			// A false result covers both a missing key and a row that is not a LevelTutorial. In
			// either case row is left null.
			if (m_data.ContainsKey(key)) {
				row = m_data[key] as LevelTutorial;
				if (row == null ) {
					return false;
				}
				return true;
			}

			return false;
		}
		
        public Dictionary<string, LevelTutorial> GetRows() {
			var dic = m_data.ToDictionary(entry => entry.Key, entry => (LevelTutorial)entry.Value);
			
			return dic;
		}
    }
}
