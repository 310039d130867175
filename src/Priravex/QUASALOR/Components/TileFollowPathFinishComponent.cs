using Entitas;

namespace Priravex.QUASALOR
{
    /// <summary>
    /// Tile follow path finish: tileEntity.
    /// </summary>
    [Game]
    public sealed class TileFollowPathFinishComponent : IComponent
    {
        public GameEntity tileEntity;
    }
}
