using Entitas;

namespace Priravex.QUASALOR
{
    /// <summary>
    /// Flag: finish show story phase. It carries no data.
    /// </summary>
    [GameState]
    public sealed class FinishShowStoryPhaseComponent : IComponent
    {
    }
}
