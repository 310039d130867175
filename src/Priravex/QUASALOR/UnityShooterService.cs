/*
 * Makes entities in the game context for the shooter. GetCurrentLevelShooterConfig turns the
 * default shooter table row into a ShooterConfig. CreateShooter takes such a config to set up the
 * shooter entity, link its view, and fill its inventory with random tiles the active board can
 * spawn. CreateChangeShooterTile makes a command entity that names a tile. Every other member
 * throws NotSupportedException, so callers may use only these three, plus the constructor, which
 * fixes the game context they all write to.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

namespace Priravex.QUASALOR
{
    /// <summary>
    /// Shooter service of the game: it makes the shooter of a level and the commands the shooter
    /// systems carry out. Only the tile change is made yet; the shooter, aim and inventory systems
    /// are not in the game.
    /// </summary>
    public class UnityShooterService : IShooterService
    {
        /// <summary>
        /// Game context shared by every entity this service makes; it is set once in the
        /// constructor.
        /// </summary>
        protected readonly GameContext context;

        public UnityShooterService(Contexts contexts)
        {
            context = contexts.game;
        }

        public ShooterData GetShooterData(string id)
        {
            throw new NotSupportedException("ShooterData holds no settings of its rows yet");
        }

        public AimData GetAimData(string id)
        {
            throw new NotSupportedException("AimData holds no settings of its rows yet");
        }

        public GameEntity GetNewGameShooterEntity(ShooterConfig config, Vector3 position, int moves)
        {
            throw new NotSupportedException("No shooter systems");
        }

        public GameEntity GetNewGameAimEntity(string id)
        {
            throw new NotSupportedException("No aim systems");
        }

        /// <summary>
        /// The levels name no shooter, so every level has the default one.
        /// </summary>
        public ShooterConfig GetCurrentLevelShooterConfig()
        {
            // A new ShooterConfig is built from the default row on each call, so changing one
            // caller's config does not touch another's.
            var row = Singleton<DataManagerImpl>.instance.GameDB.ShooterConfigTable.GetByKey(ZalvaNex.ShooterConfigSchema.KeyShooterDefault);

            return new ShooterConfig()
            {
                aimId = row.aimIdKeyVal,
                maxBalls = row.maxBallsVal,
                minBalls = row.minBallsVal,
                totalMoves = row.totalMovesVal,
                minAimAngle = row.minAimAngleVal
            };
        }

        public void ChangeTileProbability(string selectedTileId)
        {
            throw new NotSupportedException("No shooter systems");
        }

        /// <summary>
        /// The shooter has the level's moves; its inventory holds maxBalls tiles that the active
        /// board may spawn, and the first is the selected one, loaded to be shot.
        /// </summary>
        public GameEntity CreateShooter(ShooterConfig shooterConfig, Vector3 position, int moves, IViewController viewController, IShooterController shooterController)
        {
            // The moves come from the argument, not from the config's totalMoves; the config gives
            // the aim id, the ball limits and the minimum aim angle.
            var entity = context.SetShooter(shooterController, shooterConfig.aimId, shooterConfig.maxBalls, shooterConfig.minBalls,
                moves, shooterConfig.minAimAngle, null, new List<SpawnTileProbability>());
            // The view is added to the entity and the entity is linked to the view, so each can
            // reach the other.
            entity.AddView(viewController);
            viewController.Link(entity);
            entity.ChangePosition(position);

            // This needs the level's active board to have a spawn setting, and only tile ids from
            // it are drawn.
            var availableTiles = context.level.activeBoardEntity.boardSpawnSetting.value.getAvailableTilesIds();
            var inventory = new List<GameEntity>();
            // Each of the maxBalls tiles is drawn independently, so ids may repeat; with maxBalls
            // 3 the inventory holds three new tile entities. maxBalls must be at least 1, because
            // with 0 the list stays empty and inventory[0] below throws
            // ArgumentOutOfRangeException.
            for (int i = 0; i < shooterConfig.maxBalls; i++)
            {
                var tileId = Singleton<BoardManagerImpl>.instance.GetRandomTileId(null, null, null, availableTiles, null);
                inventory.Add(context.CreateTile(Singleton<BoardManagerImpl>.instance.GetTileData(tileId)));
            }
            entity.AddShooterInventory(inventory);
            context.ReplaceSelectedEntity(inventory[0]);

            return entity;
        }

        public GameEntity CreateShoot(Vector3 position, GameEntity entity)
        {
            throw new NotSupportedException("No shooter systems");
        }

        public GameEntity CreateChangeShooterTile(GameEntity tile)
        {
            // The command entity holds only the tile to change to and the command flag; nothing
            // here carries it out, and the caller gets it back.
            var entity = context.CreateEntity();
            entity.AddShooterChangeTile(tile);
            entity.isCommand = true;

            return entity;
        }

        public GameEntity AddShooterTile(GameEntity tile)
        {
            throw new NotSupportedException("No shooter inventory systems");
        }

        public GameEntity RemoveShooterTile(GameEntity tile)
        {
            throw new NotSupportedException("No shooter inventory systems");
        }

        public GameEntity CreateShooterFillInventoryCommand(bool isChangingColors = false)
        {
            throw new NotSupportedException("No shooter inventory systems");
        }

        public GameEntity CreateShooterCheckInventoryCommand()
        {
            throw new NotSupportedException("No shooter inventory systems");
        }

        public GameEntity CreateAim(string aimId)
        {
            throw new NotSupportedException("No aim systems");
        }

        public GameEntity CreateAimSection(GameEntity target, Vector3 initualPosition, Vector3 finalPosition, Vector3 scale, TileColor color, bool visible)
        {
            throw new NotSupportedException("No aim systems");
        }

        public GameEntity CreateAimHelper(Vector3 position, float radius, int range, GameEntity targetCell, Vector2 boardPosition)
        {
            throw new NotSupportedException("No aim systems");
        }

        public GameEntity CancelAim(bool show)
        {
            throw new NotSupportedException("No aim systems");
        }

        public GameEntity ShooterAim(Vector3 position, bool belowShooter)
        {
            throw new NotSupportedException("No aim systems");
        }

        public void RefreshSpawnProbability()
        {
            throw new NotSupportedException("No shooter systems");
        }
    }
}
