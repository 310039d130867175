/*
 * Names of the Aim table, its columns and one known row key, shared by the row and table classes
 * for lookups.
 */
namespace ZalvaNex
{
    public static class AimSchema
    {
		public static string TableName = "Aim";
		public static string FieldresourcePath = "resourcePath";
		public static string Fieldtype = "type";
		public static string KeyAimDefault = "AimDefault";
		 
	}
}
