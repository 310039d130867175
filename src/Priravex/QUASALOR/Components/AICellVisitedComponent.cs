using Entitas;

namespace Priravex.QUASALOR
{
    /// <summary>
    /// Flag: AI cell visited. It carries no data.
    /// </summary>
    [Game]
    public sealed class AICellVisitedComponent : IComponent
    {
    }
}
