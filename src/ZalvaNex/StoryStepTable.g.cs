namespace ZalvaNex
{
	using GameDBLibrary;
	using System;
	using System.Collections.Generic;
	using System.Linq;
	
	public class StoryStepTable : TableBase
	{
		public StoryStepTable(Func<string, RowBase> rowFactory) : 
				base(StoryStepSchema.TableName, KeyType.String, null, rowFactory)
		{
			this.m_fields = new Dictionary<string, FieldBase>
			{
				{ StoryStepSchema.FieldreactionTrigger, new FieldBase(StoryStepSchema.FieldreactionTrigger, FieldType.String, false, null) },
				{ StoryStepSchema.FieldtextKey, new FieldBase(StoryStepSchema.FieldtextKey, FieldType.Text, false, "LocalizationKey") },
			};
		}
		
		public StoryStep GetByKey(string key)
		{
			return this.m_data[key] as StoryStep;
		}
		
		public bool TryGetByKey(string key, out StoryStep row)
		{
			bool result;
			row = null;
			if (this.m_data.ContainsKey(key))
			{
				row = this.m_data[key] as StoryStep;
				result = (row != null);
			}
			else
			{
				result = false;
			}
			return result;
		}
		
		public Dictionary<string, StoryStep> GetRows()
		{
			return this.m_data.ToDictionary((KeyValuePair<string, RowBase> entry) => entry.Key, (KeyValuePair<string, RowBase> entry) => (StoryStep)entry.Value);
		}
	}
}
