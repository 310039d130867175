using Entitas;

namespace Priravex.QUASALOR
{
    /// <summary>
    /// Shooter fill inventory: in the lookup with no accessors generated; no code reads fields on
    /// it.
    /// </summary>
    [Game]
    public sealed class ShooterFillInventoryComponent : IComponent
    {
    }
}
