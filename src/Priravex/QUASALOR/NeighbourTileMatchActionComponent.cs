/*
 * Game component pairing two entity references, a source and a tile.
 */
using Entitas;

namespace Priravex.QUASALOR
{
    [Game]
    public sealed class NeighbourTileMatchActionComponent : IComponent
    {
        public GameEntity source;
        public GameEntity tile;
    }
}
