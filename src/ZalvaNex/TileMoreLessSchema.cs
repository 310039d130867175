/*
 * Names the TileMoreLess table and its six columns. Unlike the other schema classes here, it
 * declares no row key constants.
 */
namespace ZalvaNex
{
	public static class TileMoreLessSchema 
	{	
		public static string TableName = "TileMoreLess";
		
		public static string Fieldamount = "amount";
		
		public static string FieldgoToLessTrigger = "goToLessTrigger";
		
		public static string FieldgoToMoreTrigger = "goToMoreTrigger";
		
		public static string FieldisPositive = "isPositive";
		
		public static string FieldstartLessTrigger = "startLessTrigger";
		
		public static string FieldstartMoreTrigger = "startMoreTrigger";
		
	}
}
