using System;

namespace Priravex.QUASALOR
{
    /// <summary>
    /// Level service of the game: the levels and the current level are those of the level
    /// manager. The level entities and conditions belong to the level systems, which the game
    /// does not hold yet.
    /// </summary>
    public class UnityLevelService : ILevelService
    {
        public GameEntity CreateLevel(LevelJson levelJson, IViewController viewController)
        {
            throw new NotSupportedException("No level systems to run a level entity");
        }

        public GameEntity CreateCurrentLevelBoard(string currentBoardId)
        {
            throw new NotSupportedException("No level systems to run a level entity");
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
