using Entitas;

namespace Priravex.QUASALOR
{
    /// <summary>
    /// Flag: finished. It carries no data.
    /// </summary>
    [Game, GameState]
    public sealed class FinishedComponent : IComponent
    {
    }
}
