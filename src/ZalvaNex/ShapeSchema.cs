/*
 * Names the Shape table, its single field and three known row keys as static strings for lookups.
 */
namespace ZalvaNex
{
	public static class ShapeSchema
	{
		public static string TableName = "Shape";
		public static string Fieldoffsets = "offsets";
		public static string KeyTileShapeDefault = "TileShapeDefault";
		public static string KeyTileShapeRange01 = "TileShapeRange01";
		public static string KeyTileShapeTriangleDown = "TileShapeTriangleDown";
	}
}
