using Entitas;

namespace Priravex.QUASALOR
{
    /// <summary>
    /// Tile collect: tileEntity, collectorEntity, perfectCollect.
    /// </summary>
    [Game]
    public sealed class TileCollectComponent : IComponent
    {
        public GameEntity tileEntity;
        public GameEntity collectorEntity;
        public bool perfectCollect;
    }
}
