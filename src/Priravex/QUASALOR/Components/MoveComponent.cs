using Entitas;

namespace Priravex.QUASALOR
{
    /// <summary>
    /// Move: source.
    /// </summary>
    [Game]
    public sealed class MoveComponent : IComponent
    {
        public GameEntity source;
    }
}
