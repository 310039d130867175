/*
 * Names the LayerTile table and two row keys shared with LayerSchema.
 */
namespace ZalvaNex
{
	public static class LayerTileSchema
	{
		public static string TableName = "LayerTile";
		public static string KeyBlockerLayer = "BlockerLayer";
		public static string KeyMovesCountDownLayer = "MovesCountDownLayer";
	}
}
