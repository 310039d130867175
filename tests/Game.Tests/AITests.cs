/*
 * Tests the AI's report writing, a full AI-played shot on Level_0001, its handling of a won or
 * lost level, and its continue after a loss. Each test instance gets its own temp directory name,
 * resets the player loop and initialises DataManagerImpl. Dispose undoes what the tests change in
 * process-wide state: it restores the current directory, clears the static OnReportGenerated
 * handler, deletes the temp directory if it was made, and then resets the loop. For the same
 * reason, the shot test unsubscribes its static OnAIShotExecuted handler in a finally block.
 */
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
        /// <summary>
        /// A Guid in N format (32 hex digits) gives each test instance its own directory under the
        /// temp path. The starting directory is captured at construction so Dispose can restore it.
        /// </summary>
        private readonly string workDirectory = Path.Combine(Path.GetTempPath(), "ai-report-" + Guid.NewGuid().ToString("N"));
        private readonly string previousDirectory = Environment.CurrentDirectory;

        public AITests()
        {
            PlayerLoop.Reset();
            Singleton<DataManagerImpl>.instance.Init(true);
        }

        public void Dispose()
        {
            // Restored before the delete, because on Windows a directory that is still the current
            // directory cannot be deleted.
            Environment.CurrentDirectory = previousDirectory;
            // OnReportGenerated is static, so a handler left set here would keep reaching this
            // test's closure in later tests.
            AIDataCollector.OnReportGenerated = null;
            if (Directory.Exists(workDirectory))
                Directory.Delete(workDirectory, true);
            PlayerLoop.Reset();
        }

        [Fact]
        public void AIDataCollectorWritesTheShotsOfARunToAJsonReport()
        {
            // The collector writes under this path relative to the current directory, so the test
            // creates the path inside the temp directory and then switches into that directory.
            var reports = Path.Combine(workDirectory, "Assets/Code/QUASALOR/Features/AI/Reports");
            Directory.CreateDirectory(reports);
            Environment.CurrentDirectory = workDirectory;
            Singleton<LevelManagerImpl>.instance.SetCurrentLevelJson(Singleton<LevelManagerImpl>.instance.GetLevelJson("Level_0001"));
            AIReportData raised = null;
            AIDataCollector.OnReportGenerated = report => raised = report;
            var collector = new GameObject("AIDataCollector").AddComponent<AIDataCollector>();

            // One shot, then the run ends with profile ProfileA; exactly one file must appear,
            // named from the level id followed by an underscore.
            collector.HandleMatchFinished(new AIShotResultData() { matchId = 3, xAngle = 52f, selectedTile = "TileRed" });
            collector.HandleAIFinished("ProfileA");

            var file = Directory.GetFiles(reports).Single();
            Assert.StartsWith("Level_0001_", Path.GetFileName(file));
            // The file is read back with Json.NET. The report passed to the handler is the
            // collector's own report object, not a copy.
            var written = JsonConvert.DeserializeObject<AIReportData>(File.ReadAllText(file));
            Assert.Equal("ProfileA", written.playerProfile);
            Assert.Equal(52f, written.matches.Single().xAngle);
            Assert.Same(collector.report, raised);

            // A second run reports its own shots only.
            collector.HandleMatchFinished(new AIShotResultData() { matchId = 4 });
            collector.HandleAIFinished("ProfileA");
            // Only matchId 4 is in the second report, so the first run's shot is gone after that
            // run's report.
            Assert.Equal(4, raised.matches.Single().matchId);
        }

        [Fact]
        public void GameplayStartsTheCurrentLevelAndTheActivatedAITapsAScoringShot()
        {
            AIShotResultData played = null;
            Action<AIShotResultData> onShot = shot => played = shot;
            // A static event, removed in the finally block so a failing assert cannot leave it
            // subscribed.
            AIController.OnAIShotExecuted += onShot;
            try
            {
                // A seeded fill and shooter, in which a shooter tile can reach a tile of its colour.
                UnityEngine.Random.InitState(2);
                // Seeding comes first because the fill and the shooter that Start creates are
                // drawn from Random.
                var controller = GameplayScene.Start("Level_0001");
                var game = Contexts.sharedInstance.game;
                var gameState = Contexts.sharedInstance.gameState;
                var board = game.level.activeBoardEntity;
                // Only cells of the active board, matched by board id.
                var cells = game.GetGroup(GameMatcher.Cell).GetEntities().Where(cell => cell.boardId.value == board.board.boardId).ToList();

                // Every cell with a tile or a group holds its tile; the group's cells share one.
                Assert.Equal("Level_0001", game.level.levelId);
                // Counts cells whose tile points back to the same cell, a two-way link; there must
                // be 20 such cells.
                Assert.Equal(20, cells.Count(cell => cell.hasAttached && cell.attached.entity.attached.entity == cell));
                // Assert.Single over the distinct tile ids of the cells in group a proves those
                // cells all share one id, which must be red or yellow.
                var groupTile = Assert.Single(cells.Where(cell => cell.spawnRule.configurations.Any(c => c.groupId == "a"))
                    .Select(cell => cell.attached.entity.tile.id).Distinct());
                Assert.Contains(groupTile, new[] { "TileRed", "TileYellow" });
                var inventory = game.shooterEntity.shooterInventory.inventory;
                // Starting shooter state: three tiles with the first selected, 20 moves, and the
                // phase waiting for a move.
                Assert.Equal(3, inventory.Count);
                Assert.Same(inventory[0], game.selectedEntity.e);
                Assert.Equal(20, gameState.moves.count);
                Assert.Equal(ZalvaNexLogic.PhaseSchema.KeyWaitForMove, gameState.currentPhase.id);

                // Shots of two tiles of one id that both miss the board are weighed once.
                inventory.Add(game.CreateTile(Singleton<BoardManagerImpl>.instance.GetTileData(inventory[0].tile.id)));
                // Activated with all 20 moves; ten frames of 0.1 s give the AI one second of game
                // time in which to shoot.
                controller.Activate(gameState.moves.count);
                for (int frame = 0; frame < 10; frame++)
                    PlayerLoop.RunFrame(0.1f);

                // A free cell beside a tile of the shot tile's colour.
                Assert.NotNull(played);
                Assert.True(played.weighing >= 2f);
                // The shot names its cell as text, so cells are matched on the part before the
                // first '(' of their ToString, and exactly one cell must match.
                var target = cells.Single(cell => cell.ToString().Split('(')[0] == played.targetCell.Split('(')[0]);
                Assert.False(target.hasAttached);
                Assert.Contains(board.board.instance.GetCellNeighbours(target, 1, false), cell => cell.attached.entity.tile.id == played.selectedTile);
                // The shot reaches the game as the only input entity; its component is read
                // through the generated lookup index.
                var input = (InputComponent)Contexts.sharedInstance.input.GetEntities().Single().GetComponent(InputComponentsLookup.Input);
                var aim = input.worldPosition - game.shooterEntity.position.value;
                // The angle from the shooter to the tap point, in degrees, must equal xAngle to 2
                // decimal places; for example, an aim of (1, 1) gives atan2 of π/4, which is 45°.
                Assert.Equal(played.xAngle, (float)(Math.Atan2(aim.y, aim.x) * 180.0 / Math.PI), 2);
                Assert.Equal(InputType.Tap, input.type);
            }
            finally
            {
                AIController.OnAIShotExecuted -= onShot;
            }
        }

        [Theory]
        [InlineData(true)]
        [InlineData(false)]
        public void ALevelResultEndsTheLevelAndTheAIStopsAndRestartsItUnlessItContinuesALoss(bool won)
        {
            var controller = GameplayScene.Start("Level_0001");
            // Continue is automatic and the AI starts switched on, so the level result alone
            // decides what happens next.
            controller.automaticContinue = true;
            controller.isActivated = true;
            Assert.NotNull(Singleton<GameManagerImpl>.instance.CurrentGameplayGameMode);

            // A win or a loss is set, then two frames run. The second frame lets a scene load
            // requested in the first frame finish, since loads complete at the start of the next
            // frame.
            Contexts.sharedInstance.gameState.SetGameResult(won);
            PlayerLoop.RunFrame(0.1f);
            PlayerLoop.RunFrame(0.1f);

            // A win turns the AI off and leaves the gameplay scene active; a loss keeps the AI on
            // and the scene at build index 0, which is the index a reset gives.
            Assert.Equal(!won, controller.isActivated);
            Assert.Equal(won ? Priravex.BSM.SceneList.GameplayScene : 0, SceneManager.GetActiveScene().buildIndex);
        }

        [Fact]
        public void AContinueLosePhaseBuysTheContinueOfThePlayersTierAndRearmsTheAI()
        {
            // A fresh game context, so GetSingleEntity below finds only the entity this phase
            // makes; Entitas throws when a group holds more than one entity.
            Contexts.sharedInstance.game = new GameContext();
            Singleton<LevelManagerImpl>.instance.SetCurrentLevelJson(Singleton<LevelManagerImpl>.instance.GetLevelJson("Level_0001"));
            var controller = new GameObject("AI").AddComponent<AIController>();
            controller.automaticContinue = true;

            controller.HandlePhaseInit(ZalvaNexLogic.PhaseSchema.KeyContinueLose);

            // The store stand-in answers unpaid; the continue goes on all the same.
            Assert.Equal("pc_continue01", AppStore.AppStoreService.Purchases.Last());
            // The ContinueLoseFinish entity carries true, and the AI is switched back on with 5
            // matches left.
            Assert.True(((ContinueLoseFinishComponent)Contexts.sharedInstance.game.GetGroup(GameMatcher.ContinueLoseFinish).GetSingleEntity().GetComponent(GameComponentsLookup.ContinueLoseFinish)).value);
            Assert.True(controller.isActivated);
            Assert.Equal(5, controller.matchesLeft);
        }
    }
}
