/*
 * Tests two AIController helpers against a gameplay scene started on Level_0001. Before each test
 * the player loop is reset, DataManagerImpl is initialised and GameplayScene.Start runs, which
 * gives the shooter an inventory; Dispose resets the loop. The first test checks that the AI's
 * change-tile request becomes one command entity naming the second inventory tile. The second test
 * uses MatchProbe to check how the current level's win condition changes the state given to a
 * matched hook.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Priravex;
using Priravex.QUASALOR;
using UnityEngine;
using Xunit;

namespace Game.Tests
{
    [Collection("Engine")]
    public class AIServicesTests : IDisposable
    {
        /// <summary>
        /// Subclass that lets the test call GenerateMatchedTilesData. It always asks for tile id
        /// TileGreen and state matched, so any other state in the result comes from the method
        /// itself.
        /// </summary>
        public class MatchProbe : AIController
        {
            public List<AIMatchedTileData> Generate(List<GameEntity> match)
            {
                return GenerateMatchedTilesData(match, "TileGreen", AIMatchedTileState.matched);
            }
        }

        public AIServicesTests()
        {
            PlayerLoop.Reset();
            Singleton<DataManagerImpl>.instance.Init(true);
            GameplayScene.Start("Level_0001");
        }

        public void Dispose()
        {
            PlayerLoop.Reset();
        }

        [Fact]
        public void ChangeTileAsksTheGameShooterServiceForTheSecondInventoryTile()
        {
            var context = Contexts.sharedInstance.game;
            // Taken before the call, so it can be compared by reference with the tile named on the
            // command.
            var second = context.shooterEntity.shooterInventory.inventory[1];

            new GameObject("AI").AddComponent<AIInputGenerator>().GenerateShooterChangeTile();

            // Single fails the test if the call made no ShooterChangeTile entity or made more than
            // one.
            var command = context.GetEntities().Single(e => e.HasComponent(GameComponentsLookup.ShooterChangeTile));
            Assert.Same(second, command.shooterChangeTile.tile);
            Assert.True(command.isCommand);
        }

        [Fact]
        public void HookTileCountsForTheWinConditionOnlyWhenTheCurrentLevelClearsColumns()
        {
            var context = Contexts.sharedInstance.game;
            var probe = new GameObject("AI").AddComponent<MatchProbe>();
            // A level built in code, holding only the one win condition the test needs.
            var level = new LevelJson() { levelConfig = new LevelConfig() };
            level.levelConfig.winConditions.Add(new LevelConditionData() { id = "clear_random_cols" });
            Singleton<LevelManagerImpl>.instance.SetCurrentLevelJson(level);
            var hook = context.CreateEntity();
            hook.isHook = true;
            // The hook holds an attached entity; the list passed to Generate holds only the hook.
            hook.AddAttached(context.CreateEntity());

            // With clear_random_cols as the win condition, the requested matched state comes back
            // as winCondition.
            Assert.Equal(AIMatchedTileState.winCondition, probe.Generate(new List<GameEntity> { hook }).Single().state);

            // The id is changed on the object already set as current, without setting it again.
            // AITileMatched, added to the attached entity by the first call, is removed so the
            // second call starts from the same state as the first.
            level.levelConfig.winConditions[0].id = "clean_board";
            hook.attached.entity.RemoveAITileMatched();
            Assert.Equal(AIMatchedTileState.matched, probe.Generate(new List<GameEntity> { hook }).Single().state);
        }
    }
}
