/*
 * Names the ShooterSoundConfig table, its five trigger fields and the DefaultConfig row key used
 * for lookups in ShooterSoundConfigTable.
 */
namespace ZalvaNex
{
	public static class ShooterSoundConfigSchema
	{
		public static string TableName = "ShooterSoundConfig";
		public static string FieldpartyTimeShotTrigger = "partyTimeShotTrigger";
		public static string FieldpowerUpShotTrigger = "powerUpShotTrigger";
		public static string FieldshotTrigger = "shotTrigger";
		public static string FieldshowTrigger = "showTrigger";
		public static string FieldswapBallTrigger = "swapBallTrigger";
		public static string KeyDefaultConfig = "DefaultConfig";
	}
}
