/*
 * Contract for adding score by a direct amount, for creating score entities from a source entity,
 * and for adding score for specific gameplay events on an entity.
 */
namespace Priravex.QUASALOR
{
	public interface IScoreService
	{
		void AddScore(float amount);
		GameEntity CreateScoreEntity(GameEntity source, float amount);
		void AddIsolatedIslandConsumedScore(GameEntity entity);
		void AddLevelCompletedScore(GameEntity entity);
		void AddMatchConsumedScore(GameEntity entity);
		void AddPowerUpUsedScore(GameEntity entity);
		/// <summary>
		/// Only the tile-collected call takes a doublePoints flag.
		/// </summary>
		void AddTileCollectedScore(GameEntity entity, bool doublePoints);
		void AddTileDestroyedScore(GameEntity entity);
		void AddTileIsolatedMatchedScore(GameEntity entity);
		void AddTileMatchedScore(GameEntity entity);
		void AddWinConditionCompletedScore(GameEntity entity);
	}
}
