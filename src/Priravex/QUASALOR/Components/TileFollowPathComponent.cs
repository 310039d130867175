using Entitas;

namespace Priravex.QUASALOR
{
    /// <summary>
    /// Tile follow path: tileEntity, path.
    /// </summary>
    [Game]
    public sealed class TileFollowPathComponent : IComponent
    {
        public GameEntity tileEntity;
        public FollowPathData path;
    }
}
