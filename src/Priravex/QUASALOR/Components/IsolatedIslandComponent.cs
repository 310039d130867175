using Entitas;

namespace Priravex.QUASALOR
{
    /// <summary>
    /// Isolated island: in the lookup with no accessors generated; no code reads fields on it.
    /// </summary>
    [Game]
    public sealed class IsolatedIslandComponent : IComponent
    {
    }
}
