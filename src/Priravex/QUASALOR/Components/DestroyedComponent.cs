using Entitas;

namespace Priravex.QUASALOR
{
    /// <summary>
    /// Flag: destroyed. It carries no data.
    /// </summary>
    [Game, GameState]
    public sealed class DestroyedComponent : IComponent
    {
    }
}
