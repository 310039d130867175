using Entitas;

namespace Priravex.QUASALOR
{
    /// <summary>
    /// Phase finish: phaseEntity.
    /// </summary>
    [GameState]
    public sealed class PhaseFinishComponent : IComponent
    {
        public GameStateEntity phaseEntity;
    }
}
