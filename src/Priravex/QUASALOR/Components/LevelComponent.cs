/*
 * Unique game-context data for the current level: its id, its board ids, and entity references for
 * the active and the next board.
 */
using System.Collections.Generic;
using Entitas;
using Entitas.CodeGeneration.Attributes;

namespace Priravex.QUASALOR
{
    /// <summary>
    /// Level: levelId, boardIds, activeBoardEntity, nextBoardEntity.
    /// </summary>
    [Game, Unique]
    public sealed class LevelComponent : IComponent
    {
        public string levelId;
        public List<string> boardIds;
        public GameEntity activeBoardEntity;
        public GameEntity nextBoardEntity;
    }
}
