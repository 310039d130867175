using Entitas;

namespace Priravex.QUASALOR
{
    /// <summary>
    /// Flag: matched by source. It carries no data.
    /// </summary>
    [Game]
    public sealed class MatchedBySourceComponent : IComponent
    {
    }
}
