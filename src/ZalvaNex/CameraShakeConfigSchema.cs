/*
 * Table name, the four shake columns and the named rows (bombPU, default, HorizontalPU, TileBomb)
 * for the camera shake table.
 */
namespace ZalvaNex
{
    public static class CameraShakeConfigSchema
    {
		public static string TableName = "CameraShakeConfig";
		public static string Fieldamount = "amount";
		public static string Fieldduration = "duration";
		public static string Fieldfrequency = "frequency";
		public static string FielduiAmount = "uiAmount";
		public static string KeybombPU = "bombPU";
		public static string Keydefault = "default";
		public static string KeyHorizontalPU = "HorizontalPU";
		public static string KeyTileBomb = "TileBomb";
		 
	}
}
