using Entitas;

namespace Priravex.QUASALOR
{
    /// <summary>
    /// Flag: collected. It carries no data.
    /// </summary>
    [Game]
    public sealed class CollectedComponent : IComponent
    {
    }
}
