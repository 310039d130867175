using Entitas;

namespace Priravex.QUASALOR
{
    /// <summary>
    /// Nearby matched: in the lookup with no accessors generated; no code reads fields on it.
    /// </summary>
    [Game]
    public sealed class NearbyMatchedComponent : IComponent
    {
    }
}
