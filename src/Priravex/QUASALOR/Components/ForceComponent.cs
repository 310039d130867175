using Entitas;

namespace Priravex.QUASALOR
{
    /// <summary>
    /// Force: in the lookup with no accessors generated; no code reads fields on it.
    /// </summary>
    [Game]
    public sealed class ForceComponent : IComponent
    {
    }
}
