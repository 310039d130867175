using Entitas;

namespace Priravex.QUASALOR
{
    /// <summary>
    /// Flag: damaged by match. It carries no data.
    /// </summary>
    [Game]
    public sealed class DamagedByMatchComponent : IComponent
    {
    }
}
