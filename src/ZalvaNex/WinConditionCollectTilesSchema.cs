/*
 * Names the WinConditionCollectTiles table, its tileColors and tileTypes columns, and its three
 * row keys.
 */
using GameDBLibrary;

namespace ZalvaNex
{
	public static class WinConditionCollectTilesSchema
	{
		public static string TableName = "WinConditionCollectTiles";
		public static string FieldtileColors = "tileColors";
		public static string FieldtileTypes = "tileTypes";
		public static string Keycollect_any = "collect_any";
		public static string Keycollect_normal_blue = "collect_normal_blue";
		public static string Keycollect_normal_red = "collect_normal_red";
	}
}
