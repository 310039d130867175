using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Newtonsoft.Json;
using Priravex;
using Priravex.QUASALOR;
using UnityEngine;
using UnityEngine.SceneManagement;
using Xunit;

namespace Game.Tests
{
    [Collection("Engine")]
    public class AITests : IDisposable
    {
        private readonly string workDirectory = Path.Combine(Path.GetTempPath(), "ai-report-" + Guid.NewGuid().ToString("N"));
        private readonly string previousDirectory = Environment.CurrentDirectory;

        public AITests()
        {
            PlayerLoop.Reset();
            Singleton<DataManagerImpl>.instance.Init(true);
        }

        public void Dispose()
        {
            Environment.CurrentDirectory = previousDirectory;
            AIDataCollector.OnReportGenerated = null;
            if (Directory.Exists(workDirectory))
                Directory.Delete(workDirectory, true);
            PlayerLoop.Reset();
        }

        [Fact]
        public void AIDataCollectorWritesTheShotsOfARunToAJsonReport()
        {
            var reports = Path.Combine(workDirectory, "Assets/Code/QUASALOR/Features/AI/Reports");
            Directory.CreateDirectory(reports);
            Environment.CurrentDirectory = workDirectory;
            Singleton<LevelManagerImpl>.instance.SetCurrentLevelJson(Singleton<LevelManagerImpl>.instance.GetLevelJson("Level_0001"));
            AIReportData raised = null;
            AIDataCollector.OnReportGenerated = report => raised = report;
            var collector = new GameObject("AIDataCollector").AddComponent<AIDataCollector>();

            collector.HandleMatchFinished(new AIShotResultData() { matchId = 3, xAngle = 52f, selectedTile = "TileRed" });
            collector.HandleAIFinished("ProfileA");

            var file = Directory.GetFiles(reports).Single();
            Assert.StartsWith("Level_0001_", Path.GetFileName(file));
            var written = JsonConvert.DeserializeObject<AIReportData>(File.ReadAllText(file));
            Assert.Equal("ProfileA", written.playerProfile);
            Assert.Equal(52f, written.matches.Single().xAngle);
            Assert.Same(collector.report, raised);
        }

        /// <summary>
        /// A filled board whose requested tiles are attached to their cells, which join the Cell layer
        /// the shots are cast against, and match by colour.
        /// </summary>
        private static GameEntity FilledBoard()
        {
            var context = Contexts.sharedInstance.game;
            new GameObject("GameplayGameMode").AddComponent<GameplayGameMode>();
            PlayerLoop.RunFrame(0.1f);
            var factory = new GameObject("BoardFactory").AddComponent<BoardFactory>();
            factory.Init();
            var levelJson = Singleton<LevelManagerImpl>.instance.GetLevelJson("Level_0001");
            var board = factory.CreateGameEntity(levelJson.boardDataList[0]);
            context.CreateEntity().AddBoardActivate(board, true);
            PlayerLoop.RunFrame(0.1f);

            foreach (var request in context.GetGroup(GameMatcher.TileCreateByCell).GetEntities())
            {
                var tile = Tile(request.tileCreateByCell.tileId);
                tile.AddBoardId(board.board.boardId);
                tile.AddAttached(request.tileCreateByCell.cellEntity);
                request.tileCreateByCell.cellEntity.AddAttached(tile);
                request.tileCreateByCell.cellEntity.ChangeLayerTo(UnityBoardService.CELL_LAYER);
                request.Destroy();
            }

            context.SetLevel(levelJson.id, new List<string> { board.board.boardId }, board, null);
            Singleton<LevelManagerImpl>.instance.SetCurrentLevelJson(levelJson);
            return board;
        }

        private static GameEntity Tile(string tileId)
        {
            var tileData = Singleton<BoardManagerImpl>.instance.GetTileData(tileId);
            var tile = Contexts.sharedInstance.game.CreateEntity();
            tile.AddTile(tileId, tileData.type, tileData.color, 0f, null, null);
            tile.isMatchedByColor = true;
            return tile;
        }

        [Fact]
        public void AIControllerPicksAScoringShotAndTapsItThroughTheInputGenerator()
        {
            Contexts.sharedInstance.game = new GameContext();
            Contexts.sharedInstance.gameState = new GameStateContext();
            Contexts.sharedInstance.input = new InputContext();
            var context = Contexts.sharedInstance.game;
            FilledBoard();
            var shooter = context.SetShooter(null, "", 2, 1, 20, 20f, null, null);
            shooter.AddPosition(new Vector3(2.5f, -8f, 0f));
            var loaded = Tile("TileGreen");
            shooter.AddComponent(GameComponentsLookup.ShooterInventory, new ShooterInventoryComponent() { inventory = new List<GameEntity> { loaded } });
            context.SetSelectedEntity(loaded);
            AIShotResultData played = null;
            Action<AIShotResultData> onShot = shot => played = shot;
            AIController.OnAIShotExecuted += onShot;

            var go = new GameObject("AI");
            var controller = go.AddComponent<AIController>();
            controller.inputGenerator = go.AddComponent<AIInputGenerator>();
            controller.profilesSO = new AIProfiles() { AITestProfiles = new List<AIProfileData> { new AIProfileData()
            {
                shotsToSimulatePerStep = 16, bestShootRangeMin = 1f, bestShootRangeMax = 1f,
                scoreConfig = new AIScoreData(), weighingConfig = new AIWeighingData() { match = 1f }
            } } };
            try
            {
                controller.Activate(1);
                PlayerLoop.RunFrame(0.1f);
            }
            finally
            {
                AIController.OnAIShotExecuted -= onShot;
            }

            // The green group at the right of the board is the only one a green tile can join.
            Assert.NotNull(played);
            Assert.Equal("TileGreen", played.selectedTile);
            Assert.True(played.weighing >= 2f);
            Assert.Equal(0, controller.matchesLeft);
            var input = (InputComponent)Contexts.sharedInstance.input.GetEntities().Single().GetComponent(InputComponentsLookup.Input);
            var aim = input.worldPosition - shooter.position.value;
            Assert.Equal(played.xAngle, (float)(Math.Atan2(aim.y, aim.x) * 180.0 / Math.PI), 2);
            Assert.Equal(InputType.Tap, input.type);
        }

        [Theory]
        [InlineData(true)]
        [InlineData(false)]
        public void ALevelResultEndsTheLevelAndTheAIStopsAndRestartsItUnlessItContinuesALoss(bool won)
        {
            Contexts.sharedInstance.gameState = new GameStateContext();
            var gameMode = new GameObject("GameplayGameMode").AddComponent<GameplayGameMode>();
            var controller = new GameObject("AI").AddComponent<AIController>();
            controller.automaticContinue = true;
            controller.isActivated = true;
            PlayerLoop.RunFrame(0.1f);
            Assert.Same(gameMode, Singleton<GameManagerImpl>.instance.CurrentGameplayGameMode);

            Contexts.sharedInstance.gameState.SetGameResult(won);
            PlayerLoop.RunFrame(0.1f);
            PlayerLoop.RunFrame(0.1f);

            Assert.Equal(!won, controller.isActivated);
            Assert.Equal(won ? Priravex.BSM.SceneList.GameplayScene : 0, SceneManager.GetActiveScene().buildIndex);
        }

        [Fact]
        public void AContinueLosePhaseBuysTheContinueOfThePlayersTierAndRearmsTheAI()
        {
            Contexts.sharedInstance.game = new GameContext();
            Singleton<LevelManagerImpl>.instance.SetCurrentLevelJson(Singleton<LevelManagerImpl>.instance.GetLevelJson("Level_0001"));
            var controller = new GameObject("AI").AddComponent<AIController>();
            controller.automaticContinue = true;

            controller.HandlePhaseInit(ZalvaNexLogic.PhaseSchema.KeyContinueLose);

            // The store stand-in answers unpaid; the continue goes on all the same.
            Assert.Equal("pc_continue01", AppStore.AppStoreService.Purchases.Last());
            Assert.True(((ContinueLoseFinishComponent)Contexts.sharedInstance.game.GetGroup(GameMatcher.ContinueLoseFinish).GetSingleEntity().GetComponent(GameComponentsLookup.ContinueLoseFinish)).value);
            Assert.True(controller.isActivated);
            Assert.Equal(5, controller.matchesLeft);
        }
    }
}
