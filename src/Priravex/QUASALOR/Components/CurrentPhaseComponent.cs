using Entitas;
using Entitas.CodeGeneration.Attributes;

namespace Priravex.QUASALOR
{
    /// <summary>
    /// Current phase: id, entity.
    /// </summary>
    [GameState, Unique]
    public sealed class CurrentPhaseComponent : IComponent
    {
        public string id;
        public GameStateEntity entity;
    }
}
