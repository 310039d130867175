using Entitas;

namespace Priravex.QUASALOR
{
    /// <summary>
    /// Look at: in the lookup with no accessors generated; no code reads fields on it.
    /// </summary>
    [Game]
    public sealed class LookAtComponent : IComponent
    {
    }
}
