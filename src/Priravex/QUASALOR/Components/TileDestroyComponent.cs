using Entitas;

namespace Priravex.QUASALOR
{
    /// <summary>
    /// Tile destroy: tileEntity, withEffect.
    /// </summary>
    [Game]
    public sealed class TileDestroyComponent : IComponent
    {
        public GameEntity tileEntity;
        public bool withEffect;
    }
}
