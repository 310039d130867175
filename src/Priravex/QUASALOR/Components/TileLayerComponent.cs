using Entitas;

namespace Priravex.QUASALOR
{
    /// <summary>
    /// Flag: tile layer. It carries no data.
    /// </summary>
    [Game]
    public sealed class TileLayerComponent : IComponent
    {
    }
}
