using Entitas;

namespace Priravex.QUASALOR
{
    /// <summary>
    /// Show butterfly booster: in the lookup with no accessors generated; no code reads fields on
    /// it.
    /// </summary>
    [Game]
    public sealed class ShowButterflyBoosterComponent : IComponent
    {
    }
}
