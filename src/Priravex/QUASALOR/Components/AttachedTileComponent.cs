using Entitas;

namespace Priravex.QUASALOR
{
    /// <summary>
    /// Attached tile: entity.
    /// </summary>
    [Game]
    public sealed class AttachedTileComponent : IComponent
    {
        public GameEntity entity;
    }
}
