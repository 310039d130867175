using Entitas;

namespace Priravex.QUASALOR
{
    /// <summary>
    /// Flag: sync. It carries no data.
    /// </summary>
    [Game]
    public sealed class SyncComponent : IComponent
    {
    }
}
