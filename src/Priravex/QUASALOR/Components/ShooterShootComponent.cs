using Entitas;

namespace Priravex.QUASALOR
{
    /// <summary>
    /// Shooter shoot: in the lookup with no accessors generated; no code reads fields on it.
    /// </summary>
    [Game]
    public sealed class ShooterShootComponent : IComponent
    {
    }
}
