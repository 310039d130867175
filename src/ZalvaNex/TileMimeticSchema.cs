/*
 * Names the TileMimetic table, its single matchDelay column and one known row key.
 */
namespace ZalvaNex
{
	public static class TileMimeticSchema 
	{	
		public static string TableName = "TileMimetic";
		
		public static string FieldmatchDelay = "matchDelay";
		
		
		public static string KeyTileMimeticV2 = "TileMimeticV2";
		
	}
}
