using Entitas;
using Entitas.CodeGeneration.Attributes;

namespace Priravex.QUASALOR
{
    /// <summary>
    /// Selected entity: e.
    /// </summary>
    [Game, Unique]
    public sealed class SelectedEntityComponent : IComponent
    {
        public GameEntity e;
    }
}
