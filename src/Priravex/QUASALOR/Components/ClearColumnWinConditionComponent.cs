using Entitas;

namespace Priravex.QUASALOR
{
    /// <summary>
    /// Clear column win condition: in the lookup with no accessors generated; no code reads fields
    /// on it.
    /// </summary>
    [Game]
    public sealed class ClearColumnWinConditionComponent : IComponent
    {
    }
}
