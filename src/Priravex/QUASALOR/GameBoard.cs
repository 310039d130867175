using System;
using System.Collections.Generic;
using Gamelogic.Grids2;
using UnityEngine;

namespace Priravex.QUASALOR
{
    /// <summary>
    /// Game object of a board: a grid of cells, columns wide and rows plus extra rows high, laid
    /// out as a bubble grid. Row 0 is the top; odd rows are shifted half a cell to the right, so a
    /// cell has two neighbours in its row and two in each of the rows above and below it.
    /// </summary>
    public class GameBoard : MonoBehaviour, IBoardController
    {
        private static readonly Vector2[] EvenRowOffsets =
        {
            new Vector2(-1, 0), new Vector2(1, 0), new Vector2(-1, -1), new Vector2(0, -1), new Vector2(-1, 1), new Vector2(0, 1)
        };

        private static readonly Vector2[] OddRowOffsets =
        {
            new Vector2(-1, 0), new Vector2(1, 0), new Vector2(0, -1), new Vector2(1, -1), new Vector2(0, 1), new Vector2(1, 1)
        };

        protected Grid2<GameCell> grid;
        protected GridMap<GridPoint2> map;

        /// <summary>
        /// Builds the grid and its map for the data's config (the default config when data is
        /// null) and hands both to createCells, which fills the grid. With clean, the cells
        /// already under the board are destroyed first.
        /// </summary>
        public void EditorPopulate(BoardData data, Action<Grid2<GameCell>, GridMap<GridPoint2>> createCells, bool clean)
        {
            var config = data != null && data.config != null ? data.config : new BoardConfigData();

            if (clean)
            {
                for (int i = transform.childCount - 1; i >= 0; i--)
                {
                    DestroyImmediate(transform.GetChild(i).gameObject);
                }
            }

            grid = new Grid2<GameCell>(config.columns, config.rows + config.extraRows);
            map = new GridMap<GridPoint2>(p => new Vector3(
                p.X * config.cellWidth + (p.Y % 2 == 1 ? config.cellWidth / 2f : 0f),
                -p.Y * config.cellHeight,
                0f));

            if (createCells != null)
                createCells(grid, map);
        }

        #region IBoardController

        /// <summary>
        /// The neighbour offset, among the six, that points most nearly from the struck cell to the
        /// hit point.
        /// </summary>
        public Vector2 CalculateSnapDirection(Vector3 viewPosition, Vector3 hitPoint, Vector2 boardPosition)
        {
            var hitDirection = hitPoint - viewPosition;
            var from = map.GridToWorld(ToPoint(boardPosition));

            var bestOffset = Vector2.zero;
            var bestDot = float.MinValue;
            foreach (var offset in GetOffsets(boardPosition))
            {
                var direction = (map.GridToWorld(ToPoint(boardPosition + offset)) - from).normalized;
                var dot = Vector3.Dot(direction, hitDirection);
                if (dot > bestDot)
                {
                    bestDot = dot;
                    bestOffset = offset;
                }
            }

            return bestOffset;
        }

        public GameEntity GetNeighbourEntity(Vector2 boardPosition, Vector2 direction)
        {
            return GetCellEntity(boardPosition + direction);
        }

        /// <summary>
        /// Cells up to range steps away, nearest first, without the cell itself. Unless includeEmpty,
        /// only cells holding a tile are listed.
        /// </summary>
        public List<GameEntity> GetCellNeighbours(GameEntity cell, int range, bool includeEmpty)
        {
            var neighbours = new List<GameEntity>();
            var start = cell.boardPosition.value;
            var visited = new HashSet<Vector2> { start };
            var ring = new List<Vector2> { start };

            for (int step = 0; step < range; step++)
            {
                var nextRing = new List<Vector2>();
                foreach (var position in ring)
                {
                    foreach (var offset in GetOffsets(position))
                    {
                        var neighbourPosition = position + offset;
                        if (visited.Add(neighbourPosition) && grid.Contains(ToPoint(neighbourPosition)))
                        {
                            nextRing.Add(neighbourPosition);
                            AddCell(neighbours, neighbourPosition, includeEmpty);
                        }
                    }
                }
                ring = nextRing;
            }

            return neighbours;
        }

        /// <summary>
        /// Cells of the same row up to range columns away on either side. Unless includeEmpty, only
        /// cells holding a tile are listed.
        /// </summary>
        public List<GameEntity> GetRowNeighbours(GameEntity cell, int range, bool includeEmpty)
        {
            var neighbours = new List<GameEntity>();
            var start = cell.boardPosition.value;

            for (int column = 1; column <= range; column++)
            {
                AddCell(neighbours, start + new Vector2(-column, 0), includeEmpty);
                AddCell(neighbours, start + new Vector2(column, 0), includeEmpty);
            }

            return neighbours;
        }

        #endregion

        #region Helpers

        protected GameEntity GetCellEntity(Vector2 boardPosition)
        {
            var point = ToPoint(boardPosition);
            if (grid == null || !grid.Contains(point) || grid[point] == null)
                return null;

            var view = grid[point].GetComponent<IViewController>();
            return view != null ? view.Entity as GameEntity : null;
        }

        protected void AddCell(List<GameEntity> cells, Vector2 boardPosition, bool includeEmpty)
        {
            var cell = GetCellEntity(boardPosition);
            if (cell != null && (includeEmpty || (cell.hasAttached && cell.attached.entity != null)))
                cells.Add(cell);
        }

        protected static Vector2[] GetOffsets(Vector2 boardPosition)
        {
            return ((int)boardPosition.y) % 2 == 1 ? OddRowOffsets : EvenRowOffsets;
        }

        protected static GridPoint2 ToPoint(Vector2 boardPosition)
        {
            return new GridPoint2((int)boardPosition.x, (int)boardPosition.y);
        }

        #endregion
    }
}
