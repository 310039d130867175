using Entitas;

namespace Priravex.QUASALOR
{
    /// <summary>
    /// Flag: AI tile visited. It carries no data.
    /// </summary>
    [Game]
    public sealed class AITileVisitedComponent : IComponent
    {
    }
}
