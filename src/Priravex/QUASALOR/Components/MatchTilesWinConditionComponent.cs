using Entitas;

namespace Priravex.QUASALOR
{
    /// <summary>
    /// Match tiles win condition: in the lookup with no accessors generated; no code reads fields
    /// on it.
    /// </summary>
    [Game]
    public sealed class MatchTilesWinConditionComponent : IComponent
    {
    }
}
