using System.Collections.Generic;
using Entitas;
using Entitas.CodeGeneration.Attributes;

namespace Priravex.QUASALOR
{
    /// <summary>
    /// Metagame game mode: id, turns, initTurn, currentTurnId.
    /// </summary>
    [GameState, Unique]
    public sealed class MetagameGameModeComponent : IComponent
    {
        public string id;
        public List<string> turns;
        public string initTurn;
        public string currentTurnId;
    }
}
