using Entitas;

namespace Priravex.QUASALOR
{
    /// <summary>
    /// Power up capacity: in the lookup with no accessors generated; no code reads fields on it.
    /// </summary>
    [Game]
    public sealed class PowerUpCapacityComponent : IComponent
    {
    }
}
