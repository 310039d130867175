using Entitas;
using UnityEngine;

namespace Priravex.QUASALOR
{
    /// <summary>
    /// Tile move to position: tile, position, direction, offset.
    /// </summary>
    [Game]
    public sealed class TileMoveToPositionComponent : IComponent
    {
        public GameEntity tile;
        public Vector3 position;
        public Vector3 direction;
        public float offset;
    }
}
