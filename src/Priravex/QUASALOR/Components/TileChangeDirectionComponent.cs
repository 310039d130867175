using Entitas;

namespace Priravex.QUASALOR
{
    /// <summary>
    /// Flag: tile change direction. It carries no data.
    /// </summary>
    [Game]
    public sealed class TileChangeDirectionComponent : IComponent
    {
    }
}
