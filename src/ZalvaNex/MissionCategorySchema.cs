/*
 * Holds the MissionCategory table name and its four row keys as static strings, so callers can use
 * them instead of literal text.
 */
using GameDBLibrary;

namespace ZalvaNex
{
	public static class MissionCategorySchema
	{
		public static string TableName = "MissionCategory";
		public static string KeyDestroyLayer = "DestroyLayer";
		public static string KeyDestroyTile = "DestroyTile";
		public static string KeyLevels = "Levels";
		public static string KeyStars = "Stars";
	}
}
