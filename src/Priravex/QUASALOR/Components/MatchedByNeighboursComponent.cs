using Entitas;

namespace Priravex.QUASALOR
{
    /// <summary>
    /// Flag: matched by neighbours. It carries no data.
    /// </summary>
    [Game]
    public sealed class MatchedByNeighboursComponent : IComponent
    {
    }
}
