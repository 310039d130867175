using Entitas;

namespace Priravex.QUASALOR
{
    /// <summary>
    /// Flag: matched by type. It carries no data.
    /// </summary>
    [Game]
    public sealed class MatchedByTypeComponent : IComponent
    {
    }
}
