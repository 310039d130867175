using Entitas;

namespace Priravex.QUASALOR
{
    /// <summary>
    /// Flag: visited. It carries no data.
    /// </summary>
    [Game]
    public sealed class VisitedComponent : IComponent
    {
    }
}
