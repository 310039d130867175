/*
 * Holds the string names used to address the Effect table: its table name, the eight column names
 * that EffectTable registers as field definitions, and the row keys that pick out single records.
 * EffectTable passes TableName to its base constructor and keys its field dictionary by the Field
 * constants, so these values and that table's layout have to change together. The Key constants
 * are plain strings handed to lookups such as GetByKey or TryGetByKey, and nothing here ties them
 * to rows that are actually loaded.
 */
namespace ZalvaNex
{
	public static class EffectSchema
	{
		/// <summary>
		/// EffectTable gives this value to the TableBase constructor, so it is the name the Effect
		/// table is known by.
		/// </summary>
		public static string TableName = "Effect";
		/// <summary>
		/// The Field constants serve both as dictionary keys in EffectTable's m_fields and as the
		/// names given to each FieldBase. EffectTable types them as follows: delay and time are
		/// Float; isWinConditionEffect, loop and unparented are Bool; resourcePath is Text;
		/// cameraShakeConfig and soundConfig are Reference. EffectSoundConfig shows how rows read
		/// such columns, by passing the schema's Field constant to GetValue.
		/// </summary>
		public static string FieldcameraShakeConfig = "cameraShakeConfig";
		public static string Fielddelay = "delay";
		public static string FieldisWinConditionEffect = "isWinConditionEffect";
		public static string Fieldloop = "loop";
		public static string FieldresourcePath = "resourcePath";
		public static string FieldsoundConfig = "soundConfig";
		public static string Fieldtime = "time";
		public static string Fieldunparented = "unparented";
		/// <summary>
		/// Each Key value is its constant's name without the Key prefix; for example,
		/// KeyEffectBombRed holds "EffectBombRed". They are row keys for a table built with
		/// KeyType.Custom.
		/// </summary>
		public static string KeyEffectAddMove = "EffectAddMove";
		public static string KeyEffectBombBlue = "EffectBombBlue";
		public static string KeyEffectBombBooster = "EffectBombBooster";
		public static string KeyEffectBombGreen = "EffectBombGreen";
		public static string KeyEffectBombIce = "EffectBombIce";
		public static string KeyEffectBombPurple = "EffectBombPurple";
		public static string KeyEffectBombRed = "EffectBombRed";
		public static string KeyEffectBombUp = "EffectBombUp";
		public static string KeyEffectBombUpBLocker = "EffectBombUpBLocker";
		public static string KeyEffectBombUpGreen = "EffectBombUpGreen";
		public static string KeyEffectBombUpPurple = "EffectBombUpPurple";
		public static string KeyEffectBombUpRed = "EffectBombUpRed";
		public static string KeyEffectBombUpYellow = "EffectBombUpYellow";
		public static string KeyEffectBombYellow = "EffectBombYellow";
		public static string KeyEffectBoosterButterfly = "EffectBoosterButterfly";
		public static string KeyEffectButterfly = "EffectButterfly";
		public static string KeyEffectDefault = "EffectDefault";
		public static string KeyEffectDestroyableBlocker = "EffectDestroyableBlocker";
		public static string KeyEffectExplosivePowerUp = "EffectExplosivePowerUp";
		public static string KeyEffectExtraMovBooster = "EffectExtraMovBooster";
		public static string KeyEffectHiddenLayer = "EffectHiddenLayer";
		public static string KeyEffectHorizontalBlocker = "EffectHorizontalBlocker";
		/// <summary>
		/// These five values keep a lowercase h ("EffecthorizontalBlue"), while
		/// KeyEffectHorizontalBlocker above has an uppercase one, so passing the constant avoids
		/// retyping that casing.
		/// </summary>
		public static string KeyEffecthorizontalBlue = "EffecthorizontalBlue";
		public static string KeyEffecthorizontalGreen = "EffecthorizontalGreen";
		public static string KeyEffecthorizontalPurple = "EffecthorizontalPurple";
		public static string KeyEffecthorizontalRed = "EffecthorizontalRed";
		public static string KeyEffecthorizontalYellow = "EffecthorizontalYellow";
		public static string KeyEffectLateralCollision = "EffectLateralCollision";
		public static string KeyEffectMatchBlue = "EffectMatchBlue";
		public static string KeyEffectMatchGreen = "EffectMatchGreen";
		public static string KeyEffectMatchPurple = "EffectMatchPurple";
		public static string KeyEffectMatchRed = "EffectMatchRed";
		public static string KeyEffectMatchYellow = "EffectMatchYellow";
		public static string KeyEffectMimic = "EffectMimic";
		public static string KeyEffectTileBomb = "EffectTileBomb";
		public static string KeyEffectTileDestroyLineFire = "EffectTileDestroyLineFire";
		public static string KeyEffectTileDestroyPowerUp = "EffectTileDestroyPowerUp";
		public static string KeyEffectTileDirectional = "EffectTileDirectional";
		/// <summary>
		/// From here on the keys no longer share the Effect prefix. The table is keyed by whole
		/// strings, so grouping by prefix is only a naming pattern, and lookups take the full
		/// value.
		/// </summary>
		public static string KeyMessageEffectAlmostThere = "MessageEffectAlmostThere";
		public static string KeyMessageEffectCooktastic = "MessageEffectCooktastic";
		public static string KeyMessageEffectFlavourful = "MessageEffectFlavourful";
		public static string KeyMessageEffectRefreshing = "MessageEffectRefreshing";
		public static string KeyPTEffect = "PTEffect";
		public static string KeyScoreEffectBlue = "ScoreEffectBlue";
		public static string KeyScoreEffectDefault = "ScoreEffectDefault";
		public static string KeyScoreEffectGreen = "ScoreEffectGreen";
		public static string KeyScoreEffectPurple = "ScoreEffectPurple";
		public static string KeyScoreEffectRed = "ScoreEffectRed";
		public static string KeyScoreEffectYellow = "ScoreEffectYellow";
		public static string KeyTileCollectEffectBlue = "TileCollectEffectBlue";
		public static string KeyTileCollectEffectDefault = "TileCollectEffectDefault";
		public static string KeyTileCollectEffectGreen = "TileCollectEffectGreen";
		public static string KeyTileCollectEffectPurple = "TileCollectEffectPurple";
		public static string KeyTileCollectEffectRed = "TileCollectEffectRed";
		public static string KeyTileCollectEffectRescue = "TileCollectEffectRescue";
		public static string KeyTileCollectEffectYellow = "TileCollectEffectYellow";
		public static string KeyTileDestroyDirectionalEffect = "TileDestroyDirectionalEffect";
		public static string KeyTileDestroyLineEffect = "TileDestroyLineEffect";
		public static string KeyTileDestroyVerticalLineEffect = "TileDestroyVerticalLineEffect";
		public static string KeyWCClearColumnCellEffect = "WCClearColumnCellEffect";
		public static string KeyWCClearColumnEffect = "WCClearColumnEffect";
		public static string KeyWCClearColumnEffectFire = "WCClearColumnEffectFire";
		public static string KeyWCClearColumnEffectFireCell = "WCClearColumnEffectFireCell";
		/// <summary>
		/// The WCRescue keys mix casing after the prefix, as in "WCRescuebullabesa" and
		/// "WCRescueCarbon", and the values keep that casing exactly.
		/// </summary>
		public static string KeyWCRescuebullabesa = "WCRescuebullabesa";
		public static string KeyWCRescueCarbon = "WCRescueCarbon";
		public static string KeyWCRescueEffectHotDog = "WCRescueEffectHotDog";
		public static string KeyWCRescueEffectLasagneMeat = "WCRescueEffectLasagneMeat";
		public static string KeyWCRescueEffectMeatBall = "WCRescueEffectMeatBall";
		public static string KeyWCRescueEffectPasta = "WCRescueEffectPasta";
		public static string KeyWCRescueEffectPizza = "WCRescueEffectPizza";
		public static string KeyWCRescueEffectPlaque = "WCRescueEffectPlaque";
		public static string KeyWCRescueEffectTomatoe = "WCRescueEffectTomatoe";
		public static string KeyWCRescueEffectYellowPepper = "WCRescueEffectYellowPepper";
		public static string KeyWCRescuequiche = "WCRescuequiche";
		public static string KeyWCRescueratatouille = "WCRescueratatouille";
		public static string KeyWCRescueRecipe = "WCRescueRecipe";
	}
}
