/*
 * Table name, column names and three named row keys for the Booster table. The field constants are
 * the keys that BoosterTable registers and Booster reads, so renaming one changes both lookups.
 * The Key constants name specific rows for use with GetByKey.
 */
namespace ZalvaNex
{
    public static class BoosterSchema
    {
		public static string TableName = "Booster";
		public static string Fieldamount = "amount";
		public static string FielddelayToApplyShowActions = "delayToApplyShowActions";
		public static string FielddelayToShowEffect = "delayToShowEffect";
		public static string FieldgameName = "gameName";
		public static string FieldlockedThumbnail = "lockedThumbnail";
		public static string FieldshowEffect = "showEffect";
		public static string FieldshowLifetime = "showLifetime";
		public static string Fieldthumbnail = "thumbnail";
		public static string Fieldtype = "type";
		public static string KeyBooster5Butterflies = "Booster5Butterflies";
		public static string KeyBooster5Explosives = "Booster5Explosives";
		public static string KeyBoosterAdd5Moves = "BoosterAdd5Moves";
		 
	}
}
