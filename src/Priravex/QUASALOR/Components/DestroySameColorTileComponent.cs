using Entitas;

namespace Priravex.QUASALOR
{
    /// <summary>
    /// Flag: destroy same color tile. It carries no data.
    /// </summary>
    [Game]
    public sealed class DestroySameColorTileComponent : IComponent
    {
    }
}
