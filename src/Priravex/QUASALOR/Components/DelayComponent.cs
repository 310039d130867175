using Entitas;

namespace Priravex.QUASALOR
{
    /// <summary>
    /// Delay: value.
    /// </summary>
    [Game, GameState]
    public sealed class DelayComponent : IComponent
    {
        public float value;
    }
}
