/*
 * Names the MissionLevel table, its three field names and its thirty row keys as static strings
 * shared by MissionLevelTable, MissionLevel and callers that look a level up.
 */
using GameDBLibrary;

namespace ZalvaNex
{
	public static class MissionLevelSchema
	{
		public static string TableName = "MissionLevel";
		/// <summary>
		/// These three names are the keys of MissionLevelTable's field set and the arguments
		/// MissionLevel passes to GetValue.
		/// </summary>
		public static string Fieldindex = "index";
		public static string FieldrecipeUnlocked = "recipeUnlocked";
		public static string FieldtileUnlocked = "tileUnlocked";
		/// <summary>
		/// Every key starts with "Level", the prefix MissionLevelTable passes to its base with
		/// KeyType.Prefix. The four-digit zero padding makes string order match numeric order, so
		/// Level_0094 sorts before Level_0100.
		/// </summary>
		public static string KeyLevel_0005 = "Level_0005";
		public static string KeyLevel_0009 = "Level_0009";
		public static string KeyLevel_0013 = "Level_0013";
		public static string KeyLevel_0018 = "Level_0018";
		public static string KeyLevel_0021 = "Level_0021";
		public static string KeyLevel_0025 = "Level_0025";
		public static string KeyLevel_0029 = "Level_0029";
		public static string KeyLevel_0033 = "Level_0033";
		public static string KeyLevel_0038 = "Level_0038";
		public static string KeyLevel_0042 = "Level_0042";
		public static string KeyLevel_0046 = "Level_0046";
		public static string KeyLevel_0050 = "Level_0050";
		public static string KeyLevel_0055 = "Level_0055";
		public static string KeyLevel_0060 = "Level_0060";
		public static string KeyLevel_0065 = "Level_0065";
		public static string KeyLevel_0070 = "Level_0070";
		public static string KeyLevel_0075 = "Level_0075";
		public static string KeyLevel_0080 = "Level_0080";
		public static string KeyLevel_0088 = "Level_0088";
		public static string KeyLevel_0094 = "Level_0094";
		public static string KeyLevel_0100 = "Level_0100";
		public static string KeyLevel_0107 = "Level_0107";
		public static string KeyLevel_0113 = "Level_0113";
		public static string KeyLevel_0120 = "Level_0120";
		public static string KeyLevel_0127 = "Level_0127";
		public static string KeyLevel_0134 = "Level_0134";
		public static string KeyLevel_0141 = "Level_0141";
		public static string KeyLevel_0147 = "Level_0147";
		public static string KeyLevel_0153 = "Level_0153";
		public static string KeyLevel_0160 = "Level_0160";
	}
}
