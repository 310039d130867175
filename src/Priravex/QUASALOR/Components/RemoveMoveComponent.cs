using Entitas;

namespace Priravex.QUASALOR
{
    /// <summary>
    /// Remove move: count.
    /// </summary>
    [GameState]
    public sealed class RemoveMoveComponent : IComponent
    {
        public int count;
    }
}
