using Entitas;

namespace Priravex.QUASALOR
{
    /// <summary>
    /// Tile create by cell: tileId, cellEntity, layerConfigId, boardId.
    /// </summary>
    [Game]
    public sealed class TileCreateByCellComponent : IComponent
    {
        public string tileId;
        public GameEntity cellEntity;
        public string layerConfigId;
        public string boardId;
    }
}
