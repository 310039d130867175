/*
 * Queries over board positions: a snap direction from a hit point, the entity beside a position in
 * a direction, and a cell's neighbours within a range.
 */
using System.Collections.Generic;
using UnityEngine;

namespace Priravex.QUASALOR
{
	public interface IBoardController
	{
		Vector2 CalculateSnapDirection(Vector3 viewPosition, Vector3 hitPoint, Vector2 boardPosition);
		GameEntity GetNeighbourEntity(Vector2 boardPosition, Vector2 direction);
		List<GameEntity> GetCellNeighbours(GameEntity cell, int range, bool includeEmpty);
		List<GameEntity> GetRowNeighbours(GameEntity cell, int range, bool includeEmpty);
	}
}
