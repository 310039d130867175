using Entitas;
using UnityEngine;

namespace Priravex.QUASALOR
{
    /// <summary>
    /// Tile match: tile, source, damage, delay, removeDetachable, sourceTileId, sourcePosition.
    /// </summary>
    [Game]
    public sealed class TileMatchComponent : IComponent
    {
        public GameEntity tile;
        public GameEntity source;
        public int damage;
        public float delay;
        public bool removeDetachable;
        public string sourceTileId;
        public Vector3 sourcePosition;
    }
}
