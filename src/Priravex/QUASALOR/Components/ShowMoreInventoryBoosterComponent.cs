using Entitas;

namespace Priravex.QUASALOR
{
    /// <summary>
    /// Flag: show more inventory booster. It carries no data.
    /// </summary>
    [Game]
    public sealed class ShowMoreInventoryBoosterComponent : IComponent
    {
    }
}
