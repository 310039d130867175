using System;
using System.Collections.Generic;

namespace ZalvaNexLogic
{
	/// <summary>
	/// Holds only a key; the fields of a VideoRewardConfig are not read yet.
	/// </summary>
	public class VideoRewardConfig : GameDBLibrary.RowBase
	{
		GameDB m_gameDB;
		public VideoRewardConfig(string key, GameDB gameDB)
			: base (key)
		{
			m_gameDB = gameDB;
		}
	}
	public static class VideoRewardConfigSchema
	{
		public static string TableName = "VideoRewardConfig";

	}

	public class VideoRewardConfigTable : GameDBLibrary.TableBase
	{
		public VideoRewardConfigTable(Func<string, GameDBLibrary.RowBase> rowFactory)
			: base(VideoRewardConfigSchema.TableName, GameDBLibrary.KeyType.String, null, rowFactory)
		{
			m_fields = new Dictionary<string, GameDBLibrary.FieldBase>()
			{
			};
		}
	}
}
