using Entitas;

namespace Priravex.QUASALOR
{
    /// <summary>
    /// Flag: destroyable blocker tile. It carries no data.
    /// </summary>
    [Game]
    public sealed class DestroyableBlockerTileComponent : IComponent
    {
    }
}
