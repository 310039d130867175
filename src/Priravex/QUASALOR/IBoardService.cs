/*
 * Builds board entities from board data and finds a board's tile entities by board id, and tile
 * data by tile id.
 */
using System.Collections.Generic;

namespace Priravex.QUASALOR
{
	public interface IBoardService
	{
		GameEntity CreateBoardEntity(BoardData data, IViewController viewController, GameBoard gameBoard, bool initialize);
		List<GameEntity> GetBoardTiles(string boardId);
		TileData GetTileData(string tileId);
	}
}
