namespace ZalvaNex
{
	using System;
	using GameDBLibrary;
	
	public class StoryStep : RowBase
	{
		private GameDB m_gameDB;
		
		public StoryStep(string key, GameDB gameDB) : 
				base(key)
		{
			this.m_gameDB = gameDB;
		}
		
		public string reactionTriggerVal
		{
			get
			{
				return (string)Convert.ChangeType(this.GetValue(StoryStepSchema.FieldreactionTrigger), typeof(string));
			}
		}
		
		public string textKeyKeyVal
		{
			get
			{
				return (string)Convert.ChangeType(this.GetValue(StoryStepSchema.FieldtextKey), typeof(string));
			}
		}
		
		public LocalizationKey textKeyVal
		{
			get
			{
				return this.textKeyKeyVal != null? this.m_gameDB.LocalizationKeyTable.GetByKey(this.textKeyKeyVal):null;
			}
		}
	}
}
