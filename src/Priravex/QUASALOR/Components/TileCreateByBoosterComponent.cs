using Entitas;

namespace Priravex.QUASALOR
{
    /// <summary>
    /// Tile create by booster: tileId, cellEntity, layerConfigId, boardId.
    /// </summary>
    [Game]
    public sealed class TileCreateByBoosterComponent : IComponent
    {
        public string tileId;
        public GameEntity cellEntity;
        public string layerConfigId;
        public string boardId;
    }
}
