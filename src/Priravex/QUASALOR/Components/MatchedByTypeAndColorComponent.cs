using Entitas;

namespace Priravex.QUASALOR
{
    /// <summary>
    /// Flag: matched by type and color. It carries no data.
    /// </summary>
    [Game]
    public sealed class MatchedByTypeAndColorComponent : IComponent
    {
    }
}
