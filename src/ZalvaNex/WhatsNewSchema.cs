/*
 * Names the WhatsNew table, its three columns and its four row keys for WhatsNewTable and the
 * WhatsNew row properties.
 */
using GameDBLibrary;

namespace ZalvaNex
{
	public static class WhatsNewSchema
	{
		public static string TableName = "WhatsNew";
		public static string FieldcontentResourcePath = "contentResourcePath";
		public static string FielddescriptionText = "descriptionText";
		public static string FieldminLevelToShow = "minLevelToShow";
		public static string Keyv032 = "v032";
		public static string Keyv034 = "v034";
		public static string Keyv035 = "v035";
		public static string Keyv036 = "v036";
	}
}
