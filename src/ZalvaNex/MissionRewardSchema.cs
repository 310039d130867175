/*
 * Names the MissionReward table, its one field and its fourteen row keys as static strings.
 */
using GameDBLibrary;

namespace ZalvaNex
{
	public static class MissionRewardSchema
	{
		public static string TableName = "MissionReward";
		public static string Fieldproducts = "products";
		/// <summary>
		/// The Key prefix keeps names such as Key10goldReward valid identifiers, since C# names
		/// cannot start with a digit. The string values keep their mixed casing, as in 10goldReward
		/// and 30GoldReward, and lookups receive them exactly as written.
		/// </summary>
		public static string Key10goldReward = "10goldReward";
		public static string Key20goldReward = "20goldReward";
		public static string Key30GoldReward = "30GoldReward";
		public static string KeyBooster2Reward = "Booster2Reward";
		public static string KeyBooster3Reward = "Booster3Reward";
		public static string KeyBoosterReward = "BoosterReward";
		public static string KeyExplosive2Reward = "Explosive2Reward";
		public static string KeyExplosive3Reward = "Explosive3Reward";
		public static string KeyExplosive4Reward = "Explosive4Reward";
		public static string KeyExplosive5Reward = "Explosive5Reward";
		public static string KeyExplosiveReward = "ExplosiveReward";
		public static string Keylives2Reward = "lives2Reward";
		public static string Keylives3Reward = "lives3Reward";
		public static string KeylivesReward = "livesReward";
	}
}
