using Entitas;

namespace Priravex.QUASALOR
{
    /// <summary>
    /// Flag: matched by color. It carries no data.
    /// </summary>
    [Game]
    public sealed class MatchedByColorComponent : IComponent
    {
    }
}
