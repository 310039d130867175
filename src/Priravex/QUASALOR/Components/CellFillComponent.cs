using Entitas;

namespace Priravex.QUASALOR
{
    /// <summary>
    /// Cell fill: in the lookup with no accessors generated; no code reads fields on it.
    /// </summary>
    [Game]
    public sealed class CellFillComponent : IComponent
    {
    }
}
