/*
 * Table name, column names and the one known row key for camera configurations, shared by the row
 * class and the table class.
 */
namespace ZalvaNex
{
    public static class CameraConfigSchema
    {
		public static string TableName = "CameraConfig";
		public static string FieldmaxVisibleRows = "maxVisibleRows";
		public static string Fieldpadding = "padding";
		public static string FieldrowFocus = "rowFocus";
		public static string FieldrowsMargin = "rowsMargin";
		public static string Fieldtype = "type";
		public static string KeyCameraConfigDefault = "CameraConfigDefault";
		 
	}
}
