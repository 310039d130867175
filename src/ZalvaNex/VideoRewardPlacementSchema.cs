/*
 * Names the VideoRewardPlacement table and its six row keys; the table has no columns, and
 * VideoReward's placementId field refers to rows of this table.
 */
using GameDBLibrary;

namespace ZalvaNex
{
	public static class VideoRewardPlacementSchema
	{
		public static string TableName = "VideoRewardPlacement";
		public static string Keycontinue = "continue";
		public static string Keyduplicatecoins = "duplicatecoins";
		public static string Keyextralife = "extralife";
		public static string KeyrewardedVideo = "rewardedVideo";
		public static string Keystar = "star";
		public static string Keyvideo = "video";
	}
}
