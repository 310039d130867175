using Entitas;

namespace Priravex.QUASALOR
{
    /// <summary>
    /// Flag: booster explosive cell. It carries no data.
    /// </summary>
    [Game]
    public sealed class BoosterExplosiveCellComponent : IComponent
    {
    }
}
