using Entitas;

namespace Priravex.QUASALOR
{
    /// <summary>
    /// Flag: match finder blocker. It carries no data.
    /// </summary>
    [Game]
    public sealed class MatchFinderBlockerComponent : IComponent
    {
    }
}
