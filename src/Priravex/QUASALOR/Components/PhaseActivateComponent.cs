using Entitas;

namespace Priravex.QUASALOR
{
    /// <summary>
    /// Phase activate: phaseEntity.
    /// </summary>
    [GameState]
    public sealed class PhaseActivateComponent : IComponent
    {
        public GameStateEntity phaseEntity;
    }
}
