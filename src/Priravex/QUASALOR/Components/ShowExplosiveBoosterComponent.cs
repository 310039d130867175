using Entitas;

namespace Priravex.QUASALOR
{
    /// <summary>
    /// Show explosive booster: in the lookup with no accessors generated; no code reads fields on
    /// it.
    /// </summary>
    [Game]
    public sealed class ShowExplosiveBoosterComponent : IComponent
    {
    }
}
