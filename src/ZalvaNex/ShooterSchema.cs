/*
 * Names the Shooter table, its resource-path and sound-config fields, and its default row key.
 */
namespace ZalvaNex
{
	public static class ShooterSchema
	{
		public static string TableName = "Shooter";
		public static string FieldresourcePath = "resourcePath";
		public static string FieldsoundConfig = "soundConfig";
		public static string KeyShooterDefault = "ShooterDefault";
	}
}
