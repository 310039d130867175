using Entitas;

namespace Priravex.QUASALOR
{
    /// <summary>
    /// Tile move finish: entity.
    /// </summary>
    [Game]
    public sealed class TileMoveFinishComponent : IComponent
    {
        public GameEntity entity;
    }
}
