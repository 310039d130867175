using Entitas;

namespace Priravex.QUASALOR
{
    /// <summary>
    /// Flag: apply butterfly booster. It carries no data.
    /// </summary>
    [Game]
    public sealed class ApplyButterflyBoosterComponent : IComponent
    {
    }
}
