/*
 * Game component holding two entity lists, tile layers and cell layers.
 */
using Entitas;
using System.Collections.Generic;

namespace Priravex.QUASALOR
{
    [Game]
    public sealed class TileLayerListComponent : IComponent
    {
        public List<GameEntity> tileLayers;
        public List<GameEntity> cellLayers;
    }
}
