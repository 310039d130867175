using Entitas;

namespace Priravex.QUASALOR
{
    /// <summary>
    /// Flag: reward checker. It carries no data.
    /// </summary>
    [MetaGame]
    public sealed class RewardCheckerComponent : IComponent
    {
    }
}
