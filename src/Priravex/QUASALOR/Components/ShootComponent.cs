using Entitas;

namespace Priravex.QUASALOR
{
    /// <summary>
    /// Shoot: in the lookup with no accessors generated; no code reads fields on it.
    /// </summary>
    [Game]
    public sealed class ShootComponent : IComponent
    {
    }
}
