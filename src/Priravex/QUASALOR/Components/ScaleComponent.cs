using Entitas;

namespace Priravex.QUASALOR
{
    /// <summary>
    /// Scale: in the lookup with no accessors generated; no code reads fields on it.
    /// </summary>
    [Game]
    public sealed class ScaleComponent : IComponent
    {
    }
}
