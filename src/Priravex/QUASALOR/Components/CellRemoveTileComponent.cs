using Entitas;

namespace Priravex.QUASALOR
{
    /// <summary>
    /// Cell remove tile: in the lookup with no accessors generated; no code reads fields on it.
    /// </summary>
    [Game]
    public sealed class CellRemoveTileComponent : IComponent
    {
    }
}
