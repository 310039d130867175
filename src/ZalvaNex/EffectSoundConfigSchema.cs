/*
 * Names the EffectSoundConfig table, its two columns and its row keys. EffectSoundConfigTable
 * builds its field definitions from these constants, and the EffectSoundConfig row reads its
 * columns by them.
 */
namespace ZalvaNex
{
	public static class EffectSoundConfigSchema
	{
		/// <summary>
		/// EffectTable declares its soundConfig field as a Reference whose target is
		/// "EffectSoundConfig", the same string as this value.
		/// </summary>
		public static string TableName = "EffectSoundConfig";
		public static string FieldfinishTrigger = "finishTrigger";
		public static string FieldstartTrigger = "startTrigger";
		/// <summary>
		/// Key values are row keys for this table, each matching its constant's name without the
		/// Key prefix.
		/// </summary>
		public static string KeyAttach = "Attach";
		public static string KeyBoosterButterfly = "BoosterButterfly";
		public static string KeyButterfly = "Butterfly";
		public static string KeyDestroyLinePowerUpDestroy = "DestroyLinePowerUpDestroy";
		public static string KeyDestroyLineTileDestroy = "DestroyLineTileDestroy";
		public static string KeyExplosivePowerUpDestroy = "ExplosivePowerUpDestroy";
		public static string KeyExplosiveTileDestroy = "ExplosiveTileDestroy";
		public static string KeyHiddenLayerDestroy = "HiddenLayerDestroy";
		public static string KeyMimetic = "Mimetic";
		public static string KeyNormalTileExplosion = "NormalTileExplosion";
		public static string KeyPartyTime = "PartyTime";
		public static string KeyTileBlockerDestroy = "TileBlockerDestroy";
		public static string KeyTileDestroyableBlockerDestroy = "TileDestroyableBlockerDestroy";
		public static string KeyTileDestroyLineDestroy = "TileDestroyLineDestroy";
		public static string KeyTileDirectionalDestroy = "TileDirectionalDestroy";
		public static string KeyWCClearColumn = "WCClearColumn";
	}
}
