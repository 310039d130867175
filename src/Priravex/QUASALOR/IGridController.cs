/*
 * Contract for board lookups keyed by Vector2 board positions. It returns neighbour positions
 * within a float range, or the cell, entity or view at a position.
 */
using System.Collections.Generic;
using Entitas;
using UnityEngine;

namespace Priravex.QUASALOR
{
	public interface IGridController
	{
		IEntity Entity { get; set; }
		List<Vector2> GetNeighbours(Vector2 boardPosition, float range);
		List<Vector2> GetRowNeighbours(Vector2 boardPosition, float range);
		GameCell GetGameCellFromPosition(Vector2 boardPosition);
		GameEntity GetGameEntityFromPosition(Vector2 boardPosition);
		IViewController GetValue(Vector2 boardPosition);
	}
}
