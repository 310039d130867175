using Entitas;

namespace Priravex.QUASALOR
{
    /// <summary>
    /// Flag: butterfly tile. It carries no data.
    /// </summary>
    [Game]
    public sealed class ButterflyTileComponent : IComponent
    {
    }
}
