using Entitas;

namespace Priravex.QUASALOR
{
    /// <summary>
    /// Flag: rechargable power up. It carries no data.
    /// </summary>
    [Game]
    public sealed class RechargablePowerUpComponent : IComponent
    {
    }
}
