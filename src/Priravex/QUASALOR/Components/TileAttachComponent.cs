using Entitas;

namespace Priravex.QUASALOR
{
    /// <summary>
    /// Tile attach: tileEntity, cellEntity.
    /// </summary>
    [Game]
    public sealed class TileAttachComponent : IComponent
    {
        public GameEntity tileEntity;
        public GameEntity cellEntity;
    }
}
