using Entitas;

namespace Priravex.QUASALOR
{
    /// <summary>
    /// Flag: damaged by isolated match. It carries no data.
    /// </summary>
    [Game]
    public sealed class DamagedByIsolatedMatchComponent : IComponent
    {
    }
}
