/*
 * Names the VideoRewardFillLives table, its livesAmount and requisites columns, and its single row
 * key FillFullLives.
 */
using GameDBLibrary;

namespace ZalvaNex
{
	public static class VideoRewardFillLivesSchema
	{
		public static string TableName = "VideoRewardFillLives";
		public static string FieldlivesAmount = "livesAmount";
		public static string Fieldrequisites = "requisites";
		public static string KeyFillFullLives = "FillFullLives";
	}
}
