using Entitas;

namespace Priravex.QUASALOR
{
    /// <summary>
    /// Flag: delayed add moves. It carries no data.
    /// </summary>
    [Game]
    public sealed class DelayedAddMovesComponent : IComponent
    {
    }
}
