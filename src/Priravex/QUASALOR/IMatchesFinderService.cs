/*
 * Contract for finding entities that match a source entity and for filtering its neighbours within
 * an int range, with empty cells optionally included.
 */
using System.Collections.Generic;

namespace Priravex.QUASALOR
{
	public interface IMatchesFinderService
	{
		List<GameEntity> findMatchFrom(GameEntity source, bool matchNeighbours = false);
		List<GameEntity> getFilteredNeighbours(GameEntity source, int range, List<GameEntity> matches, bool getEmptyCells = false);
		bool isCellMatched(GameEntity neighbor, GameEntity source, bool canMatchBySource, bool matchNeighbours = false);
	}
}
