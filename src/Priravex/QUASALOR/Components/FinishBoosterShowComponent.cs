using Entitas;

namespace Priravex.QUASALOR
{
    /// <summary>
    /// Flag: finish booster show. It carries no data.
    /// </summary>
    [GameState]
    public sealed class FinishBoosterShowComponent : IComponent
    {
    }
}
