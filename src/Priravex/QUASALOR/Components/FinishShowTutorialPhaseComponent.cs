using Entitas;

namespace Priravex.QUASALOR
{
    /// <summary>
    /// Flag: finish show tutorial phase. It carries no data.
    /// </summary>
    [GameState]
    public sealed class FinishShowTutorialPhaseComponent : IComponent
    {
    }
}
