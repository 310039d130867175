/*
 * Names the VideoRewardDouble table, its two columns and its nine row keys as strings, so table
 * setup and row lookups share one spelling. The row keys repeat keys found in VideoRewardSchema,
 * the table this one names as its parent.
 */
using GameDBLibrary;

namespace ZalvaNex
{
	public static class VideoRewardDoubleSchema
	{
		public static string TableName = "VideoRewardDouble";
		public static string FieldassociatedPack = "associatedPack";
		public static string Fieldrequisites = "requisites";
		public static string KeyDoubleChestStar01 = "DoubleChestStar01";
		public static string KeyDoubleChestStar02 = "DoubleChestStar02";
		public static string KeyDoubleChestStar03 = "DoubleChestStar03";
		public static string KeyDoubleChestStar04 = "DoubleChestStar04";
		public static string KeyDoubleChestStar05 = "DoubleChestStar05";
		public static string KeyDoubleChestStar06 = "DoubleChestStar06";
		public static string KeyDoubleChestStar07 = "DoubleChestStar07";
		public static string KeyDoubleChestStar08 = "DoubleChestStar08";
		public static string KeyDoubleChestStar09 = "DoubleChestStar09";
	}
}
