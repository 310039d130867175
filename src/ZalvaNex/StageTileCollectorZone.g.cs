namespace ZalvaNex
{
	using System;
	using GameDBLibrary;
	
	public class StageTileCollectorZone : RowBase
	{
		private GameDB m_gameDB;
		
		public StageTileCollectorZone(string key, GameDB gameDB) : 
				base(key)
		{
			this.m_gameDB = gameDB;
		}
		
		public string resourcePathVal
		{
			get
			{
				return (string)Convert.ChangeType(this.GetValue(StageTileCollectorZoneSchema.FieldresourcePath), typeof(string));
			}
		}
	}
}
