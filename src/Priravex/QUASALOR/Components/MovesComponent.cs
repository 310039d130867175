/*
 * Unique game-state move counter, a plain int with no bound set here.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;

namespace Priravex.QUASALOR
{
    /// <summary>
    /// Moves: count.
    /// </summary>
    [GameState, Unique]
    public sealed class MovesComponent : IComponent
    {
        public int count;
    }
}
