/*
 * Holds string names for the Layer table, its twelve fields and four row keys.
 */
namespace ZalvaNex
{
	public static class LayerSchema
	{
		/// <summary>
		/// LayerTable registers under this name. LayerMovesCountDownTable and LayerTileTable pass
		/// it as the table their keys refer to.
		/// </summary>
		public static string TableName = "Layer";
		/// <summary>
		/// The members are public static but not readonly. Assigning one changes the name seen only
		/// by tables constructed after the assignment, because constructors read it once.
		/// </summary>
		public static string FieldanimationConfig = "animationConfig";
		public static string FielddamageConfig = "damageConfig";
		public static string FielddelayToDestroy = "delayToDestroy";
		public static string FieldeffectConfig = "effectConfig";
		public static string Fieldhealth = "health";
		public static string FieldhideShadow = "hideShadow";
		public static string FieldisMultiple = "isMultiple";
		public static string FieldmatchConfig = "matchConfig";
		public static string FieldresourcePath = "resourcePath";
		public static string Fieldscore = "score";
		public static string FieldsoundConfig = "soundConfig";
		public static string Fieldtype = "type";
	    /// <summary>
	    /// These key strings also appear in LayerTileSchema, and two of them follow the same
	    /// spelling there.
	    /// </summary>
	    public static string KeyBlockerLayer = "BlockerLayer";
	    public static string KeyHiddenLayer = "HiddenLayer";
	    public static string KeyHookLayer = "HookLayer";
		public static string KeyMovesCountDownLayer = "MovesCountDownLayer";
	}
}
