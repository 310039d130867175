using Entitas;

namespace Priravex.QUASALOR
{
    /// <summary>
    /// Flag: booster tile. It carries no data.
    /// </summary>
    [Game]
    public sealed class BoosterTileComponent : IComponent
    {
    }
}
