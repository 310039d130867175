using Entitas;

namespace Priravex.QUASALOR
{
    /// <summary>
    /// Shooter tile path: in the lookup with no accessors generated; no code reads fields on it.
    /// </summary>
    [Game]
    public sealed class ShooterTilePathComponent : IComponent
    {
    }
}
