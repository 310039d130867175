using Entitas;

namespace Priravex.QUASALOR
{
    /// <summary>
    /// Flag: blocker tile. It carries no data.
    /// </summary>
    [Game]
    public sealed class BlockerTileComponent : IComponent
    {
    }
}
