/*
 * Names the RewardPropability table, its thirteen probability columns and its row keys.
 * RewardPropability reads columns through the Field* strings and RewardPropabilityTable registers
 * them under the same strings. The Key* values are the row keys a caller passes to the table's
 * lookup methods.
 */
using GameDBLibrary;

namespace ZalvaNex
{
	public static class RewardPropabilitySchema
	{
		public static string TableName = "RewardPropability";
		public static string FielddiamondProbability = "diamondProbability";
		public static string FieldgoldProbability = "goldProbability";
		public static string FieldplatinumProbability = "platinumProbability";
		public static string Fields1Probability = "s1Probability";
		public static string Fields2Probability = "s2Probability";
		public static string Fields3Probability = "s3Probability";
		public static string Fields4Probability = "s4Probability";
		public static string Fields5Probability = "s5Probability";
		public static string Fields6Probability = "s6Probability";
		public static string Fields7Probability = "s7Probability";
		public static string Fields8Probability = "s8Probability";
		public static string FieldsilverProbability = "silverProbability";
		public static string FieldwoodProbability = "woodProbability";
		public static string KeyOnlyDiamond = "OnlyDiamond";
		public static string KeyOnlyGold = "OnlyGold";
		public static string KeyOnlyPlatinum = "OnlyPlatinum";
		public static string KeyOnlySilver = "OnlySilver";
		public static string KeyOnlyWood = "OnlyWood";
		public static string KeyS1 = "S1";
		public static string KeyS2 = "S2";
		public static string KeyS3 = "S3";
		public static string KeyS4 = "S4";
		public static string KeyS5 = "S5";
		public static string KeyS6 = "S6";
		public static string KeyS7 = "S7";
		public static string KeyS8 = "S8";
		public static string Keytodos = "todos";
	}
}
