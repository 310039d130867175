/*
 * Contract for building level entities from LevelJson and creating win and lose condition
 * entities. It also reads or sets the current level JSON and looks up condition data by id.
 */
namespace Priravex.QUASALOR
{
	public interface ILevelService
	{
		GameEntity CreateLevel(LevelJson levelJson, IViewController viewController);
		GameEntity CreateCurrentLevelBoard(string currentBoardId);
		GameEntity CreateWinCondition(WinConditionData data, int amount, string boardId, bool isActive = false);
		GameEntity CreateLoseCondition(LoseConditionData data, int amount);
		GameEntity GetNewLevelEntity(LevelJson level);
		LevelJson GetLevelJson(string levelId);
		LevelJson GetCurrentLevelJson();
		string GetCurrentLevelId();
		void SetCurrentLevelJson(LevelJson level);
		WinConditionData GetWinConditionData(string id);
		LoseConditionData GetLoseConditionData(string id);
	}
}
