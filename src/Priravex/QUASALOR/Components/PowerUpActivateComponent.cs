using Entitas;

namespace Priravex.QUASALOR
{
    /// <summary>
    /// Power up activate: in the lookup with no accessors generated; no code reads fields on it.
    /// </summary>
    [Game]
    public sealed class PowerUpActivateComponent : IComponent
    {
    }
}
