/*
 * Holds the name strings for the LevelTutorial table: its table name, the four field names that
 * LevelTutorialTable uses as keys in its field map, and named row keys for lookups.
 */
namespace ZalvaNex {
	public static class LevelTutorialSchema {
		public static string TableName = "LevelTutorial";
		
		public static string FieldautoHide = "autoHide";
		public static string FieldautoHideTime = "autoHideTime";
		public static string FieldtutorialPath = "tutorialPath";
		public static string FieldtutorialText = "tutorialText";
		
		/// <summary>
		/// These are the named row keys. The numbering is not contiguous, and each constant matches
		/// a row only by its exact string.
		/// </summary>
		public static string KeyLevel_0001 = "Level_0001";
		public static string KeyLevel_0002 = "Level_0002";
		public static string KeyLevel_0004 = "Level_0004";
		public static string KeyLevel_0006 = "Level_0006";
		public static string KeyLevel_0008 = "Level_0008";
		public static string KeyLevel_0010 = "Level_0010";
		public static string KeyLevel_0017 = "Level_0017";
		public static string KeyLevel_0026 = "Level_0026";
		public static string KeyLevel_0039 = "Level_0039";
		public static string KeyLevel_0045 = "Level_0045";
		public static string KeyLevel_0051 = "Level_0051";
		public static string KeyLevel_0081 = "Level_0081";
		public static string KeyLevel_0088 = "Level_0088";
		public static string KeyLevel_0098 = "Level_0098";
		public static string KeyLevel_0121 = "Level_0121";
		public static string KeyLevel_0133 = "Level_0133";
	}
}
