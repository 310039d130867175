using Entitas;

namespace Priravex.QUASALOR
{
    /// <summary>
    /// Flag: activated. It carries no data.
    /// </summary>
    [Game, GameState]
    public sealed class ActivatedComponent : IComponent
    {
    }
}
