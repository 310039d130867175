using Entitas;
using UnityEngine;

namespace Priravex.QUASALOR
{
    /// <summary>
    /// Tile move to board position: tile, position, direction, offset.
    /// </summary>
    [Game]
    public sealed class TileMoveToBoardPositionComponent : IComponent
    {
        public GameEntity tile;
        public Vector3 position;
        public Vector3 direction;
        public float offset;
    }
}
