/*
 * Names the VideoReward table, its three columns and its row keys. Most keys recur in the
 * VideoRewardDouble and VideoRewardFillLives schemas, whose tables name VideoReward as their
 * parent, so their rows share these keys; ContinueOncePerTry and ThreeStarsEarn appear in neither
 * of those.
 */
using GameDBLibrary;

namespace ZalvaNex
{
	public static class VideoRewardSchema
	{
		public static string TableName = "VideoReward";
		public static string FieldmaxPerDay = "maxPerDay";
		public static string FieldminLevelToShow = "minLevelToShow";
		public static string FieldplacementId = "placementId";
		public static string KeyContinueOncePerTry = "ContinueOncePerTry";
		public static string KeyDoubleChestStar01 = "DoubleChestStar01";
		public static string KeyDoubleChestStar02 = "DoubleChestStar02";
		public static string KeyDoubleChestStar03 = "DoubleChestStar03";
		public static string KeyDoubleChestStar04 = "DoubleChestStar04";
		public static string KeyDoubleChestStar05 = "DoubleChestStar05";
		public static string KeyDoubleChestStar06 = "DoubleChestStar06";
		public static string KeyDoubleChestStar07 = "DoubleChestStar07";
		public static string KeyDoubleChestStar08 = "DoubleChestStar08";
		public static string KeyDoubleChestStar09 = "DoubleChestStar09";
		public static string KeyFillFullLives = "FillFullLives";
		public static string KeyThreeStarsEarn = "ThreeStarsEarn";
	}
}
