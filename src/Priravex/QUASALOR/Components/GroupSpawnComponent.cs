using Entitas;

namespace Priravex.QUASALOR
{
    /// <summary>
    /// Group spawn: in the lookup with no accessors generated; no code reads fields on it.
    /// </summary>
    [Game]
    public sealed class GroupSpawnComponent : IComponent
    {
    }
}
