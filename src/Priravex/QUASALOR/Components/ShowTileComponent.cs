using Entitas;

namespace Priravex.QUASALOR
{
    /// <summary>
    /// Flag: show tile. It carries no data.
    /// </summary>
    [Game]
    public sealed class ShowTileComponent : IComponent
    {
    }
}
