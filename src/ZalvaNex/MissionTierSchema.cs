/*
 * Names the MissionTier table, its eleven fields and its thirty-seven row keys as static strings.
 * MissionTier passes the field names to GetValue, and callers use the keys for lookups.
 */
using GameDBLibrary;

namespace ZalvaNex
{
	public static class MissionTierSchema
	{
		public static string TableName = "MissionTier";
		/// <summary>
		/// Field names are listed alphabetically, and each is read by one MissionTier property.
		/// rewards, thumbnail and tokens hold keys into MissionReward, Thumbnail and MissionToken
		/// rows.
		/// </summary>
		public static string FieldautoCompletedPrice = "autoCompletedPrice";
		public static string Fielddescription = "description";
		public static string FieldisRepeatable = "isRepeatable";
		public static string FieldisSkipable = "isSkipable";
		public static string FieldmaxLevel = "maxLevel";
		public static string FieldminLevel = "minLevel";
		public static string Fieldname = "name";
		public static string Fieldrewards = "rewards";
		public static string Fieldthumbnail = "thumbnail";
		public static string FieldtimeToAccomplish = "timeToAccomplish";
		public static string Fieldtokens = "tokens";
		/// <summary>
		/// Keys run in ordinal string order, so Blue500 follows Blue3500 and Level12 precedes
		/// Level3. The groups run Blue, Bomb, Green, Hidden, Level, Red, Stars, Yellow.
		/// </summary>
		public static string KeyBlue1000 = "Blue1000";
		public static string KeyBlue1500 = "Blue1500";
		public static string KeyBlue2000 = "Blue2000";
		public static string KeyBlue3000 = "Blue3000";
		public static string KeyBlue3500 = "Blue3500";
		public static string KeyBlue500 = "Blue500";
		public static string KeyBomb20 = "Bomb20";
		public static string KeyBomb40 = "Bomb40";
		public static string KeyBomb80 = "Bomb80";
		public static string KeyGreen1000 = "Green1000";
		public static string KeyGreen1500 = "Green1500";
		public static string KeyGreen2000 = "Green2000";
		public static string KeyGreen3000 = "Green3000";
		public static string KeyGreen3500 = "Green3500";
		public static string KeyGreen500 = "Green500";
		public static string KeyHidden30 = "Hidden30";
		public static string KeyHidden50 = "Hidden50";
		public static string KeyHidden70 = "Hidden70";
		public static string KeyLevel12 = "Level12";
		public static string KeyLevel3 = "Level3";
		public static string KeyLevel6 = "Level6";
		public static string KeyRed1000 = "Red1000";
		public static string KeyRed1500 = "Red1500";
		/// <summary>
		/// Red20 falls between Red1500 and Red2000 because "Red20" is a prefix of "Red2000" and "1"
		/// sorts before "2".
		/// </summary>
		public static string KeyRed20 = "Red20";
		public static string KeyRed2000 = "Red2000";
		public static string KeyRed3000 = "Red3000";
		public static string KeyRed3500 = "Red3500";
		public static string KeyRed500 = "Red500";
		public static string KeyStars15 = "Stars15";
		public static string KeyStars30 = "Stars30";
		public static string KeyStars50 = "Stars50";
		public static string KeyYellow1000 = "Yellow1000";
		public static string KeyYellow1500 = "Yellow1500";
		public static string KeyYellow2000 = "Yellow2000";
		public static string KeyYellow3000 = "Yellow3000";
		public static string KeyYellow3500 = "Yellow3500";
		public static string KeyYellow500 = "Yellow500";
	}
}
