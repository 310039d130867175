using Entitas;

namespace Priravex.QUASALOR
{
    /// <summary>
    /// Flag: matched by none. It carries no data.
    /// </summary>
    [Game]
    public sealed class MatchedByNoneComponent : IComponent
    {
    }
}
