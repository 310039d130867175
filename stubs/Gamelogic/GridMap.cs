// Replaces the Gamelogic grids library for this project: GridMap<TPoint>, the mapping between grid points and world positions.
using System;
using UnityEngine;

namespace Gamelogic.Grids2
{
    public class GridMap<TPoint>
    {
        protected readonly Func<TPoint, Vector3> gridToWorld;

        public GridMap(Func<TPoint, Vector3> gridToWorld)
        {
            this.gridToWorld = gridToWorld;
        }

        public Vector3 GridToWorld(TPoint point)
        {
            return gridToWorld(point);
        }
    }
}
