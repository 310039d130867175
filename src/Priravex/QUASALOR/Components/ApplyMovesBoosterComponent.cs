using Entitas;

namespace Priravex.QUASALOR
{
    /// <summary>
    /// Flag: apply moves booster. It carries no data.
    /// </summary>
    [Game]
    public sealed class ApplyMovesBoosterComponent : IComponent
    {
    }
}
