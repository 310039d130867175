using Entitas;
using Entitas.CodeGeneration.Attributes;

namespace Priravex.QUASALOR
{
    /// <summary>
    /// Holds the ITurnService instance.
    /// </summary>
    [GameState, Unique]
    public sealed class TurnServiceComponent : IComponent
    {
        public ITurnService instance;
    }
}
