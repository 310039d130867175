namespace ZalvaNex
{
	using GameDBLibrary;
	using System;
	using System.Collections.Generic;
	using System.Linq;
	
	public class StoreTable : TableBase
	{
		public StoreTable(Func<string, RowBase> rowFactory) : 
				base(StoreSchema.TableName, KeyType.String, null, rowFactory)
		{
			this.m_fields = new Dictionary<string, FieldBase>
			{
			};
		}
		
		public Store GetByKey(string key)
		{
			return this.m_data[key] as Store;
		}
		
		public bool TryGetByKey(string key, out Store row)
		{
			bool result;
			row = null;
			if (this.m_data.ContainsKey(key))
			{
				row = this.m_data[key] as Store;
				result = (row != null);
			}
			else
			{
				result = false;
			}
			return result;
		}
		
		public Dictionary<string, Store> GetRows()
		{
			return this.m_data.ToDictionary((KeyValuePair<string, RowBase> entry) => entry.Key, (KeyValuePair<string, RowBase> entry) => (Store)entry.Value);
		}
	}
}
