using Entitas;

namespace Priravex.QUASALOR
{
    /// <summary>
    /// Flag: apply explosive booster. It carries no data.
    /// </summary>
    [Game]
    public sealed class ApplyExplosiveBoosterComponent : IComponent
    {
    }
}
