using Entitas;

namespace Priravex.QUASALOR
{
    /// <summary>
    /// Flag: aiming. It carries no data.
    /// </summary>
    [Game]
    public sealed class AimingComponent : IComponent
    {
    }
}
