namespace ZalvaNex
{
	using GameDBLibrary;
	using System;
	using System.Collections.Generic;
	using System.Linq;
	
	public class StageTable : TableBase
	{
		public StageTable(Func<string, RowBase> rowFactory) : 
				base(StageSchema.TableName, KeyType.String, null, rowFactory)
		{
			this.m_fields = new Dictionary<string, FieldBase>
			{
				{ StageSchema.FieldstageBackground, new FieldBase(StageSchema.FieldstageBackground, FieldType.Text, false, "StageBackground") },
				{ StageSchema.FieldstageBase, new FieldBase(StageSchema.FieldstageBase, FieldType.Text, false, "StageBase") },
				{ StageSchema.FieldstageElementsSet, new FieldBase(StageSchema.FieldstageElementsSet, FieldType.Text, false, "StageElementsSet") },
				{ StageSchema.FieldstageTileCollectorZone, new FieldBase(StageSchema.FieldstageTileCollectorZone, FieldType.Text, false, "StageTileCollectorZone") },
			};
		}
		
		public Stage GetByKey(string key)
		{
			return this.m_data[key] as Stage;
		}
		
		public bool TryGetByKey(string key, out Stage row)
		{
			bool result;
			row = null;
			if (this.m_data.ContainsKey(key))
			{
				row = this.m_data[key] as Stage;
				result = (row != null);
			}
			else
			{
				result = false;
			}
			return result;
		}
		
		public Dictionary<string, Stage> GetRows()
		{
			return this.m_data.ToDictionary((KeyValuePair<string, RowBase> entry) => entry.Key, (KeyValuePair<string, RowBase> entry) => (Stage)entry.Value);
		}
	}
}
