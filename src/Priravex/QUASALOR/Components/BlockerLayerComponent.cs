using Entitas;

namespace Priravex.QUASALOR
{
    /// <summary>
    /// Flag: blocker layer. It carries no data.
    /// </summary>
    [Game]
    public sealed class BlockerLayerComponent : IComponent
    {
    }
}
