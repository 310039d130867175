using Entitas;

namespace Priravex.QUASALOR
{
    /// <summary>
    /// Flag: damaged by power up. It carries no data.
    /// </summary>
    [Game]
    public sealed class DamagedByPowerUpComponent : IComponent
    {
    }
}
