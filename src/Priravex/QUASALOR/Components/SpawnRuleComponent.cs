using Entitas;

namespace Priravex.QUASALOR
{
    /// <summary>
    /// Spawn rule: in the lookup with no accessors generated; no code reads fields on it.
    /// </summary>
    [Game]
    public sealed class SpawnRuleComponent : IComponent
    {
    }
}
