/*
 * Lists the TileMatchConfig table name, its eight Boolean column names and ten row keys.
 */
namespace ZalvaNex
{
	public static class TileMatchConfigSchema 
	{	
		public static string TableName = "TileMatchConfig";
		
		public static string FieldbyAny = "byAny";
		
		public static string FieldbyColor = "byColor";
		
		/// <summary>
		/// The stored column name is "ByNeighbour" with a capital B. The table and the row class
		/// both go through this constant, so they agree on it.
		/// </summary>
		public static string FieldByNeighbour = "ByNeighbour";
		
		public static string FieldbyNone = "byNone";
		
		public static string FieldbySource = "bySource";
		
		public static string FieldbyType = "byType";
		
		public static string FieldbyTypeAndColor = "byTypeAndColor";
		
		public static string FieldisFinderBlocker = "isFinderBlocker";
		
		
		/// <summary>
		/// Ten row keys in all. Seven of them use a MatchBy prefix followed by a column suffix
		/// (Any, Color, Neighbour, None, Source, Type, TypeAndColor).
		/// </summary>
		public static string KeyBlockerMatch = "BlockerMatch";
		
		public static string KeyMatchByAny = "MatchByAny";
		
		public static string KeyMatchByColor = "MatchByColor";
		
		public static string KeyMatchByNeighbour = "MatchByNeighbour";
		
		public static string KeyMatchByNone = "MatchByNone";
		
		public static string KeyMatchBySource = "MatchBySource";
		
		public static string KeyMatchByType = "MatchByType";
		
		public static string KeyMatchByTypeAndColor = "MatchByTypeAndColor";
		
		public static string KeySpecialMatchByNeighbour = "SpecialMatchByNeighbour";
		
		public static string KeySpecialsMatch = "SpecialsMatch";
		
	}
}
