using Entitas;

namespace Priravex.QUASALOR
{
    /// <summary>
    /// Flag: paused. It carries no data.
    /// </summary>
    [GameState]
    public sealed class PausedComponent : IComponent
    {
    }
}
