using Entitas;
using Entitas.CodeGeneration.Attributes;

namespace Priravex.QUASALOR
{
    /// <summary>
    /// Game result: won.
    /// </summary>
    [GameState, Unique]
    public sealed class GameResultComponent : IComponent
    {
        public bool won;
    }
}
