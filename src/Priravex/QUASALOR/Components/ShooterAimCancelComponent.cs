using Entitas;

namespace Priravex.QUASALOR
{
    /// <summary>
    /// Flag: shooter aim cancel. It carries no data.
    /// </summary>
    [Game]
    public sealed class ShooterAimCancelComponent : IComponent
    {
    }
}
