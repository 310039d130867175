namespace ZalvaNex
{
	using GameDBLibrary;
	using System;
	using System.Collections.Generic;
	using System.Linq;
	
	public class StageTileCollectorZoneTable : TableBase
	{
		public StageTileCollectorZoneTable(Func<string, RowBase> rowFactory) : 
				base(StageTileCollectorZoneSchema.TableName, KeyType.String, null, rowFactory)
		{
			this.m_fields = new Dictionary<string, FieldBase>
			{
				{ StageTileCollectorZoneSchema.FieldresourcePath, new FieldBase(StageTileCollectorZoneSchema.FieldresourcePath, FieldType.String, false, null) },
			};
		}
		
		public StageTileCollectorZone GetByKey(string key)
		{
			return this.m_data[key] as StageTileCollectorZone;
		}
		
		public bool TryGetByKey(string key, out StageTileCollectorZone row)
		{
			bool result;
			row = null;
			if (this.m_data.ContainsKey(key))
			{
				row = this.m_data[key] as StageTileCollectorZone;
				result = (row != null);
			}
			else
			{
				result = false;
			}
			return result;
		}
		
		public Dictionary<string, StageTileCollectorZone> GetRows()
		{
			return this.m_data.ToDictionary((KeyValuePair<string, RowBase> entry) => entry.Key, (KeyValuePair<string, RowBase> entry) => (StageTileCollectorZone)entry.Value);
		}
	}
}
