/*
 * Holds the TileExplosive table name, the three column names that TileExplosive and
 * TileExplosiveTable read, and two known row keys, Default and PowerUp.
 */
namespace ZalvaNex
{
	public static class TileExplosiveSchema 
	{	
		public static string TableName = "TileExplosive";
		
		public static string Fielddamage = "damage";
		
		public static string Fielddelay = "delay";
		
		public static string Fieldrange = "range";
		
		
		public static string KeyTileExplosiveDefault = "TileExplosiveDefault";
		
		public static string KeyTileExplosivePowerUp = "TileExplosivePowerUp";
		
	}
}
