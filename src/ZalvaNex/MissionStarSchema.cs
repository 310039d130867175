/*
 * Names the MissionStar table, its four fields and its twenty-four row keys as static strings used
 * by MissionStarTable, MissionStar and callers.
 */
using GameDBLibrary;

namespace ZalvaNex
{
	public static class MissionStarSchema
	{
		public static string TableName = "MissionStar";
		/// <summary>
		/// These names are the keys of MissionStarTable's field set: amount, index and repetitions
		/// as Int32, and rewardProbability as a RowRef into RewardPropability.
		/// </summary>
		public static string Fieldamount = "amount";
		public static string Fieldindex = "index";
		public static string Fieldrepetitions = "repetitions";
		public static string FieldrewardProbability = "rewardProbability";
		/// <summary>
		/// Two-digit numbering keeps string order equal to numeric order, so starMission09 sorts
		/// before starMission10. A key starMission100 would sort between starMission10 and
		/// starMission11.
		/// </summary>
		public static string KeystarMission01 = "starMission01";
		public static string KeystarMission02 = "starMission02";
		public static string KeystarMission03 = "starMission03";
		public static string KeystarMission04 = "starMission04";
		public static string KeystarMission05 = "starMission05";
		public static string KeystarMission06 = "starMission06";
		public static string KeystarMission07 = "starMission07";
		public static string KeystarMission08 = "starMission08";
		public static string KeystarMission09 = "starMission09";
		public static string KeystarMission10 = "starMission10";
		public static string KeystarMission11 = "starMission11";
		public static string KeystarMission12 = "starMission12";
		public static string KeystarMission13 = "starMission13";
		public static string KeystarMission14 = "starMission14";
		public static string KeystarMission15 = "starMission15";
		public static string KeystarMission16 = "starMission16";
		public static string KeystarMission17 = "starMission17";
		public static string KeystarMission18 = "starMission18";
		public static string KeystarMission19 = "starMission19";
		public static string KeystarMission20 = "starMission20";
		public static string KeystarMission21 = "starMission21";
		public static string KeystarMission22 = "starMission22";
		public static string KeystarMission23 = "starMission23";
		public static string KeystarMission24 = "starMission24";
	}
}
