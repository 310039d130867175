using System.Collections.Generic;
using Entitas;

namespace Priravex.QUASALOR
{
    /// <summary>
    /// Tile collector data: defaultTileTypes, defaultTileColors, doublePointTileTypes,
    /// doublePointTileColors, points, isTileDestroyer, animationData, resourcePath, id.
    /// </summary>
    [Game]
    public sealed class TileCollectorData : IComponent
    {
        public List<TileType> defaultTileTypes;
        public List<TileColor> defaultTileColors;
        public List<TileType> doublePointTileTypes;
        public List<TileColor> doublePointTileColors;
        public int points;
        public bool isTileDestroyer;
        public TileCollectorAnimationData animationData;
        public string resourcePath;
        public string id;
    }
}
