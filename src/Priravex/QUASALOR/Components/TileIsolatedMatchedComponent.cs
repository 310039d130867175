using Entitas;
using UnityEngine;

namespace Priravex.QUASALOR
{
    /// <summary>
    /// Tile isolated matched: tileEntity, soureTileId, sourcePosition, damage, delay.
    /// </summary>
    [Game]
    public sealed class TileIsolatedMatchedComponent : IComponent
    {
        public GameEntity tileEntity;
        public string soureTileId;
        public Vector3 sourcePosition;
        public int damage;
        public float delay;
    }
}
