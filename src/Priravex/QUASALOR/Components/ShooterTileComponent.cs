using Entitas;

namespace Priravex.QUASALOR
{
    /// <summary>
    /// Flag: shooter tile. It carries no data.
    /// </summary>
    [Game]
    public sealed class ShooterTileComponent : IComponent
    {
    }
}
