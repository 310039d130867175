using System;
using System.Collections.Generic;

namespace Priravex.QUASALOR
{
    /// <summary>
    /// Level service of the game: the levels and the current level are those of the level
    /// manager; a level is built with its boards by the scene's board factory. The conditions
    /// belong to the level systems, which the game does not hold yet.
    /// </summary>
    public class UnityLevelService : ILevelService
    {
        protected readonly GameContext context;
        protected readonly BoardFactory boardFactory;

        public UnityLevelService(Contexts contexts, BoardFactory boardFactory)
        {
            context = contexts.game;
            this.boardFactory = boardFactory;
        }

        /// <summary>
        /// Builds every board of the level; the first is the active one, the second the next,
        /// and the first is activated, so the board systems fill it.
        /// </summary>
        public GameEntity CreateLevel(LevelJson levelJson, IViewController viewController)
        {
            var boardIds = new List<string>();
            var boards = new List<GameEntity>();
            foreach (var boardData in levelJson.boardDataList)
            {
                boards.Add(boardFactory.CreateGameEntity(boardData));
                boardIds.Add(boardData.boardId);
            }

            var entity = context.SetLevel(levelJson.id, boardIds, boards[0], boards.Count > 1 ? boards[1] : null);
            CreateCurrentLevelBoard(boardIds[0]);
            context.CreateEntity().AddBoardActivate(boards[0], true);

            return entity;
        }

        public GameEntity CreateCurrentLevelBoard(string currentBoardId)
        {
            return context.SetCurrentLevelBoard(currentBoardId);
        }

        public GameEntity CreateWinCondition(WinConditionData data, int amount, string boardId, bool isActive = false)
        {
            throw new NotSupportedException("No win condition systems");
        }

        public GameEntity CreateLoseCondition(LoseConditionData data, int amount)
        {
            throw new NotSupportedException("No lose condition systems");
        }

        public GameEntity GetNewLevelEntity(LevelJson level)
        {
            throw new NotSupportedException("No level systems to run a level entity");
        }

        public LevelJson GetLevelJson(string levelId)
        {
            return Singleton<LevelManagerImpl>.instance.GetLevelJson(levelId);
        }

        public LevelJson GetCurrentLevelJson()
        {
            return Singleton<LevelManagerImpl>.instance.GetCurrentLevelJson();
        }

        public string GetCurrentLevelId()
        {
            return Singleton<LevelManagerImpl>.instance.GetCurrentLevelId();
        }

        public void SetCurrentLevelJson(LevelJson level)
        {
            Singleton<LevelManagerImpl>.instance.SetCurrentLevelJson(level);
        }

        public WinConditionData GetWinConditionData(string id)
        {
            throw new NotSupportedException("WinConditionData holds no settings of its rows yet");
        }

        public LoseConditionData GetLoseConditionData(string id)
        {
            throw new NotSupportedException("LoseConditionData holds no settings of its rows yet");
        }
    }
}
