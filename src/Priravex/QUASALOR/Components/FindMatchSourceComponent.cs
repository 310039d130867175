using Entitas;
using Entitas.CodeGeneration.Attributes;

namespace Priravex.QUASALOR
{
    /// <summary>
    /// Find match source: entity.
    /// </summary>
    [GameState, Unique]
    public sealed class FindMatchSourceComponent : IComponent
    {
        public GameEntity entity;
    }
}
