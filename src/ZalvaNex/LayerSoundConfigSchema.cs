/*
 * Names the LayerSoundConfig table, its two trigger fields and four row keys ending in "SC".
 */
namespace ZalvaNex
{
	public static class LayerSoundConfigSchema
	{
		public static string TableName = "LayerSoundConfig";
		public static string FielddestroyTrigger = "destroyTrigger";
		public static string FieldshowTrigger = "showTrigger";
		/// <summary>
		/// Each key here is a LayerSchema key with "SC" appended.
		/// </summary>
		public static string KeyBlockerLayerSC = "BlockerLayerSC";
		public static string KeyHiddenLayerSC = "HiddenLayerSC";
		public static string KeyHookLayerSC = "HookLayerSC";
		public static string KeyMovesCountDownLayerSC = "MovesCountDownLayerSC";
	}
}
