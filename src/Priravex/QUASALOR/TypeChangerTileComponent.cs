/*
 * Game component listing tile ids eligible for a type change and the target TileType.
 */
using Entitas;
using System.Collections.Generic;

namespace Priravex.QUASALOR
{
    [Game]
    public sealed class TypeChangerTileComponent : IComponent
    {
        public List<string> validTilesToChangeType;

        public TileType changeToType;
    }
}
