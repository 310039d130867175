using Entitas;

namespace Priravex.QUASALOR
{
    /// <summary>
    /// Power up disable: in the lookup with no accessors generated; no code reads fields on it.
    /// </summary>
    [Game]
    public sealed class PowerUpDisableComponent : IComponent
    {
    }
}
