using Entitas;

namespace Priravex.QUASALOR
{
    /// <summary>
    /// Tile detach: entity.
    /// </summary>
    [Game]
    public sealed class TileDetachComponent : IComponent
    {
        public GameEntity entity;
    }
}
