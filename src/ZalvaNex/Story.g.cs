namespace ZalvaNex
{
	using System;
	using System.Collections.Generic;
	using System.Linq;
	using GameDBLibrary;
	
	public class Story : RowBase
	{
		private GameDB m_gameDB;
		
		public Story(string key, GameDB gameDB) : 
				base(key)
		{
			this.m_gameDB = gameDB;
		}
		
		public bool gamePlayStoryVal
		{
			get
			{
				return (bool)Convert.ChangeType(this.GetValue(StorySchema.FieldgamePlayStory), typeof(bool));
			}
		}
		
		public string levelKeyVal
		{
			get
			{
				return (string)Convert.ChangeType(this.GetValue(StorySchema.Fieldlevel), typeof(string));
			}
		}
		
		public Level levelVal
		{
			get
			{
				return this.levelKeyVal != null? this.m_gameDB.LevelTable.GetByKey(this.levelKeyVal):null;
			}
		}
		
		public string prefabPathVal
		{
			get
			{
				return (string)Convert.ChangeType(this.GetValue(StorySchema.FieldprefabPath), typeof(string));
			}
		}
		
		public bool showCharacterAfterVal
		{
			get
			{
				return (bool)Convert.ChangeType(this.GetValue(StorySchema.FieldshowCharacterAfter), typeof(bool));
			}
		}
		
		public List<string> stepsKeyVal
		{
			get
			{
				return (this.GetValue(StorySchema.Fieldsteps) as List<object>).Select(objVal => (string)Convert.ChangeType(objVal, typeof(string))).ToList();
			}
		}
		
		public List<StoryStep> stepsVal
		{
			get
			{
				return this.stepsKeyVal.Select(key => key != null? this.m_gameDB.StoryStepTable.GetByKey(key):null).ToList();
			}
		}
	}
}
