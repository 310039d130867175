using Entitas;

namespace Priravex.QUASALOR
{
    /// <summary>
    /// Listen trigger win condition: in the lookup with no accessors generated; no code reads
    /// fields on it.
    /// </summary>
    [Game]
    public sealed class ListenTriggerWinConditionComponent : IComponent
    {
    }
}
