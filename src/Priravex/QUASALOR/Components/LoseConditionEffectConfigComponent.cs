using Entitas;

namespace Priravex.QUASALOR
{
    /// <summary>
    /// Lose condition effect config: in the lookup with no accessors generated; no code reads
    /// fields on it.
    /// </summary>
    [Game]
    public sealed class LoseConditionEffectConfigComponent : IComponent
    {
    }
}
