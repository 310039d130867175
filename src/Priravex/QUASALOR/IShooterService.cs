/*
 * Contract for building shooter and aim entities from configs or data ids, for issuing shooter
 * commands as entities, and for adjusting tile spawn probabilities.
 */
using UnityEngine;

namespace Priravex.QUASALOR
{
	public interface IShooterService
	{
		ShooterData GetShooterData(string id);
		AimData GetAimData(string id);
		GameEntity GetNewGameShooterEntity(ShooterConfig config, Vector3 position, int moves);
		GameEntity GetNewGameAimEntity(string id);
		ShooterConfig GetCurrentLevelShooterConfig();
		void ChangeTileProbability(string selectedTileId);
		/// <summary>
		/// Takes the same arguments as GetNewGameShooterEntity, plus a view controller and a
		/// shooter controller.
		/// </summary>
		GameEntity CreateShooter(ShooterConfig shooterConfig, Vector3 position, int moves, IViewController viewController, IShooterController shooterController);
		GameEntity CreateShoot(Vector3 position, GameEntity entity);
		GameEntity CreateChangeShooterTile(GameEntity tile);
		GameEntity AddShooterTile(GameEntity tile);
		GameEntity RemoveShooterTile(GameEntity tile);
		GameEntity CreateShooterFillInventoryCommand(bool isChangingColors = false);
		GameEntity CreateShooterCheckInventoryCommand();
		GameEntity CreateAim(string aimId);
		/// <summary>
		/// An aim section is described by two end positions, a scale, a TileColor and a visibility
		/// flag.
		/// </summary>
		GameEntity CreateAimSection(GameEntity target, Vector3 initualPosition, Vector3 finalPosition, Vector3 scale, TileColor color, bool visible);
		GameEntity CreateAimHelper(Vector3 position, float radius, int range, GameEntity targetCell, Vector2 boardPosition);
		GameEntity CancelAim(bool show);
		GameEntity ShooterAim(Vector3 position, bool belowShooter);
		void RefreshSpawnProbability();
	}
}
