/*
 * Game-state component that Entitas's Unique attribute limits to one entity, so the game state
 * holds at most one turn at a time.
 */
using System.Collections.Generic;
using Entitas;
using Entitas.CodeGeneration.Attributes;

namespace Priravex.QUASALOR
{
    /// <summary>
    /// Turn: id, count, loop, phases, currentPhase.
    /// </summary>
    [GameState, Unique]
    public sealed class TurnComponent : IComponent
    {
        public string id;
        public int count;
        public bool loop;
        public List<string> phases;
        public string currentPhase;
    }
}
