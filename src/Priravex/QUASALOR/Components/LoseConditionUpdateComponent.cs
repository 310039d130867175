using Entitas;

namespace Priravex.QUASALOR
{
    /// <summary>
    /// Lose condition update: in the lookup with no accessors generated; no code reads fields on
    /// it.
    /// </summary>
    [Game]
    public sealed class LoseConditionUpdateComponent : IComponent
    {
    }
}
