using System.Collections.Generic;
using Entitas;
using Entitas.CodeGeneration.Attributes;

namespace Priravex.QUASALOR
{
    /// <summary>
    /// Gameplay game mode: id, turns, winTurn, loseTurn, changeBoardTurn, currentTurnId.
    /// </summary>
    [GameState, Unique]
    public sealed class GameplayGameModeComponent : IComponent
    {
        public string id;
        public List<string> turns;
        public string winTurn;
        public string loseTurn;
        public string changeBoardTurn;
        public string currentTurnId;
    }
}
