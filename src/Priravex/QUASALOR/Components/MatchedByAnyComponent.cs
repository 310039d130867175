using Entitas;

namespace Priravex.QUASALOR
{
    /// <summary>
    /// Flag: matched by any. It carries no data.
    /// </summary>
    [Game]
    public sealed class MatchedByAnyComponent : IComponent
    {
    }
}
