/*
 * Names the TileEffectDamageBySource table, its four columns and the keys of its known rows as
 * string constants. TileEffectDamageBySourceTable passes TableName to its base class and uses each
 * Field constant both as the dictionary key and as the FieldBase name when it builds its field
 * list, so a column is always looked up under one string. The Key constants let callers pass a row
 * key to GetByKey or TryGetByKey without retyping it.
 */
namespace ZalvaNex
{
	public static class TileEffectDamageBySourceSchema 
	{	
		/// <summary>
		/// These are public static fields, not const or readonly, so any code can reassign them at
		/// run time; a table built after such a change would register under the new name, because
		/// its constructor reads the value when it runs.
		/// </summary>
		public static string TableName = "TileEffectDamageBySource";
		
		/// <summary>
		/// The table types effectId, sourceId and tileId as enumerated references, effectId to
		/// "Effect" and the other two to "Tile", and removeDestroyEffect as a Boolean.
		/// </summary>
		public static string FieldeffectId = "effectId";
		
		public static string FieldremoveDestroyEffect = "removeDestroyEffect";
		
		public static string FieldsourceId = "sourceId";
		
		public static string FieldtileId = "tileId";
		
		
		/// <summary>
		/// Six keys for this variant: five colours and a blocker key. The blocker key is spelled
		/// TileBLocker here, unlike the TileBlocker key of the EffectBombUp group below.
		/// </summary>
		public static string KeyDestroyLine_TileBLocker = "DestroyLine_TileBLocker";
		
		public static string KeyDestroyLine_TileBlue = "DestroyLine_TileBlue";
		
		public static string KeyDestroyLine_TileGreen = "DestroyLine_TileGreen";
		
		public static string KeyDestroyLine_TilePurple = "DestroyLine_TilePurple";
		
		public static string KeyDestroyLine_TileRed = "DestroyLine_TileRed";
		
		public static string KeyDestroyLine_TileYellow = "DestroyLine_TileYellow";
		
		/// <summary>
		/// The vertical variant has the same five colours as DestroyLine but no blocker key.
		/// </summary>
		public static string KeyDestroyLineVertical_TileBlue = "DestroyLineVertical_TileBlue";
		
		public static string KeyDestroyLineVertical_TileGreen = "DestroyLineVertical_TileGreen";
		
		public static string KeyDestroyLineVertical_TilePurple = "DestroyLineVertical_TilePurple";
		
		public static string KeyDestroyLineVertical_TileRed = "DestroyLineVertical_TileRed";
		
		public static string KeyDestroyLineVertical_TileYellow = "DestroyLineVertical_TileYellow";
		
		/// <summary>
		/// Six keys, shaped like the DestroyLine group: the five colours plus TileBlocker.
		/// </summary>
		public static string KeyEffectBombUp_TileBlocker = "EffectBombUp_TileBlocker";
		
		public static string KeyEffectBombUp_TileBlue = "EffectBombUp_TileBlue";
		
		public static string KeyEffectBombUp_TileGreen = "EffectBombUp_TileGreen";
		
		public static string KeyEffectBombUp_TilePurple = "EffectBombUp_TilePurple";
		
		public static string KeyEffectBombUp_TileRed = "EffectBombUp_TileRed";
		
		public static string KeyEffectBombUp_TileYellow = "EffectBombUp_TileYellow";
		
		/// <summary>
		/// Five colour keys and no blocker key.
		/// </summary>
		public static string KeyExplosiveTile_TileBlue = "ExplosiveTile_TileBlue";
		
		public static string KeyExplosiveTile_TileGreen = "ExplosiveTile_TileGreen";
		
		public static string KeyExplosiveTile_TilePurple = "ExplosiveTile_TilePurple";
		
		public static string KeyExplosiveTile_TileRed = "ExplosiveTile_TileRed";
		
		public static string KeyExplosiveTile_TileYellow = "ExplosiveTile_TileYellow";
		
		/// <summary>
		/// The directional keys form a grid of four directions (East, SouthEast, SouthWest, West)
		/// by the same five colours, 20 keys in all. Unlike the groups above, they put the colour
		/// last with no underscore.
		/// </summary>
		public static string KeyTileDestroyDirectionalLineEastBlue = "TileDestroyDirectionalLineEastBlue";
		
		public static string KeyTileDestroyDirectionalLineEastGreen = "TileDestroyDirectionalLineEastGreen";
		
		public static string KeyTileDestroyDirectionalLineEastPurple = "TileDestroyDirectionalLineEastPurple";
		
		public static string KeyTileDestroyDirectionalLineEastRed = "TileDestroyDirectionalLineEastRed";
		
		public static string KeyTileDestroyDirectionalLineEastYellow = "TileDestroyDirectionalLineEastYellow";
		
		/// <summary>
		/// Same five colours as the East group, in the same order.
		/// </summary>
		public static string KeyTileDestroyDirectionalLineSouthEastBlue = "TileDestroyDirectionalLineSouthEastBlue";
		
		public static string KeyTileDestroyDirectionalLineSouthEastGreen = "TileDestroyDirectionalLineSouthEastGreen";
		
		public static string KeyTileDestroyDirectionalLineSouthEastPurple = "TileDestroyDirectionalLineSouthEastPurple";
		
		public static string KeyTileDestroyDirectionalLineSouthEastRed = "TileDestroyDirectionalLineSouthEastRed";
		
		public static string KeyTileDestroyDirectionalLineSouthEastYellow = "TileDestroyDirectionalLineSouthEastYellow";
		
		/// <summary>
		/// Same five colours again, for the SouthWest direction.
		/// </summary>
		public static string KeyTileDestroyDirectionalLineSouthWestBlue = "TileDestroyDirectionalLineSouthWestBlue";
		
		public static string KeyTileDestroyDirectionalLineSouthWestGreen = "TileDestroyDirectionalLineSouthWestGreen";
		
		public static string KeyTileDestroyDirectionalLineSouthWestPurple = "TileDestroyDirectionalLineSouthWestPurple";
		
		public static string KeyTileDestroyDirectionalLineSouthWestRed = "TileDestroyDirectionalLineSouthWestRed";
		
		public static string KeyTileDestroyDirectionalLineSouthWestYellow = "TileDestroyDirectionalLineSouthWestYellow";
		
		/// <summary>
		/// Last directional group, which completes the 20 keys.
		/// </summary>
		public static string KeyTileDestroyDirectionalLineWestBlue = "TileDestroyDirectionalLineWestBlue";
		
		public static string KeyTileDestroyDirectionalLineWestGreen = "TileDestroyDirectionalLineWestGreen";
		
		public static string KeyTileDestroyDirectionalLineWestPurple = "TileDestroyDirectionalLineWestPurple";
		
		public static string KeyTileDestroyDirectionalLineWestRed = "TileDestroyDirectionalLineWestRed";
		
		public static string KeyTileDestroyDirectionalLineWestYellow = "TileDestroyDirectionalLineWestYellow";
		
	}
}
