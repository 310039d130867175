using Entitas;

namespace Priravex.QUASALOR
{
    /// <summary>
    /// Find isolated island: in the lookup with no accessors generated; no code reads fields on it.
    /// </summary>
    [Game]
    public sealed class FindIsolatedIslandComponent : IComponent
    {
    }
}
