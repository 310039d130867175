/*
 * Names the ShooterConfig table, its five fields and one row key, whose string matches
 * ShooterSchema's default row key.
 */
namespace ZalvaNex
{
	public static class ShooterConfigSchema
	{
		public static string TableName = "ShooterConfig";
		public static string FieldaimId = "aimId";
		public static string FieldmaxBalls = "maxBalls";
		public static string FieldminAimAngle = "minAimAngle";
		public static string FieldminBalls = "minBalls";
		public static string FieldtotalMoves = "totalMoves";
		public static string KeyShooterDefault = "ShooterDefault";
	}
}
