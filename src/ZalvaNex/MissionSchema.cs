/*
 * Names the Mission table, its three fields and its thirty-seven row keys as static strings for
 * MissionTable and its callers.
 */
using GameDBLibrary;

namespace ZalvaNex
{
	public static class MissionSchema
	{
		public static string TableName = "Mission";
		/// <summary>
		/// MissionTable registers canBeInitial as Bool and category as a RowRef into
		/// MissionCategory.
		/// </summary>
		public static string FieldcanBeInitial = "canBeInitial";
		public static string Fieldcategory = "category";
		/// <summary>
		/// tiers points into MissionTier and is the only field MissionTable registers with
		/// FieldBase's third argument set to true.
		/// </summary>
		public static string Fieldtiers = "tiers";
		/// <summary>
		/// Keys are listed in ordinal string order rather than numeric order. Collect_Blue_500
		/// follows Collect_Blue_3500 because '5' sorts after '3', and Complete_Level_12 precedes
		/// Complete_Level_3 for the same reason.
		/// </summary>
		public static string KeyCollect_Blue_1000 = "Collect_Blue_1000";
		public static string KeyCollect_Blue_1500 = "Collect_Blue_1500";
		public static string KeyCollect_Blue_2000 = "Collect_Blue_2000";
		public static string KeyCollect_Blue_3000 = "Collect_Blue_3000";
		public static string KeyCollect_Blue_3500 = "Collect_Blue_3500";
		public static string KeyCollect_Blue_500 = "Collect_Blue_500";
		public static string KeyCollect_Green_1000 = "Collect_Green_1000";
		public static string KeyCollect_Green_1500 = "Collect_Green_1500";
		public static string KeyCollect_Green_2000 = "Collect_Green_2000";
		public static string KeyCollect_Green_3000 = "Collect_Green_3000";
		public static string KeyCollect_Green_3500 = "Collect_Green_3500";
		public static string KeyCollect_Green_500 = "Collect_Green_500";
		public static string KeyCollect_Red_1000 = "Collect_Red_1000";
		public static string KeyCollect_Red_1500 = "Collect_Red_1500";
		/// <summary>
		/// Collect_Red_20 sits between the 1500 and 2000 keys because "20" is a prefix of "2000"
		/// and sorts before it, while "1500" sorts before "20".
		/// </summary>
		public static string KeyCollect_Red_20 = "Collect_Red_20";
		public static string KeyCollect_Red_2000 = "Collect_Red_2000";
		public static string KeyCollect_Red_3000 = "Collect_Red_3000";
		public static string KeyCollect_Red_3500 = "Collect_Red_3500";
		public static string KeyCollect_Red_500 = "Collect_Red_500";
		public static string KeyCollect_Yellow_1000 = "Collect_Yellow_1000";
		public static string KeyCollect_Yellow_1500 = "Collect_Yellow_1500";
		public static string KeyCollect_Yellow_2000 = "Collect_Yellow_2000";
		public static string KeyCollect_Yellow_3000 = "Collect_Yellow_3000";
		public static string KeyCollect_Yellow_3500 = "Collect_Yellow_3500";
		public static string KeyCollect_Yellow_500 = "Collect_Yellow_500";
		public static string KeyComplete_Level_12 = "Complete_Level_12";
		public static string KeyComplete_Level_3 = "Complete_Level_3";
		public static string KeyComplete_Level_6 = "Complete_Level_6";
		public static string KeyDestroy_Bomb_30 = "Destroy_Bomb_30";
		public static string KeyDestroy_Bomb_40 = "Destroy_Bomb_40";
		public static string KeyDestroy_Bomb_80 = "Destroy_Bomb_80";
		public static string KeyGet_Stars_15 = "Get_Stars_15";
		public static string KeyGet_Stars_30 = "Get_Stars_30";
		public static string KeyGet_Stars_50 = "Get_Stars_50";
		public static string KeyReveal_Hidden_30 = "Reveal_Hidden_30";
		public static string KeyReveal_Hidden_50 = "Reveal_Hidden_50";
		public static string KeyReveal_Hidden_70 = "Reveal_Hidden_70";
	}
}
