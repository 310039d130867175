using Entitas;

namespace Priravex.QUASALOR
{
    /// <summary>
    /// Board switch move finish: in the lookup with no accessors generated; no code reads fields on
    /// it.
    /// </summary>
    [Game]
    public sealed class BoardSwitchMoveFinishComponent : IComponent
    {
    }
}
