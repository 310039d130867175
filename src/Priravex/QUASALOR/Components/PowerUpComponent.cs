using Entitas;

namespace Priravex.QUASALOR
{
    /// <summary>
    /// Power up: in the lookup with no accessors generated; no code reads fields on it.
    /// </summary>
    [Game]
    public sealed class PowerUpComponent : IComponent
    {
    }
}
