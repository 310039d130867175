using Entitas;

namespace Priravex.QUASALOR
{
    /// <summary>
    /// Shooter remove tile: in the lookup with no accessors generated; no code reads fields on it.
    /// </summary>
    [Game]
    public sealed class ShooterRemoveTileComponent : IComponent
    {
    }
}
