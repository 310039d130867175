/*
 * Checks the AI's key controls and the cell-cleaning system on the shared engine state. xUnit
 * builds a new instance for each test, so the constructor runs before every test: it resets the
 * player loop, puts fresh game and gameState contexts on Contexts.sharedInstance and initialises
 * DataManagerImpl, and Dispose resets the loop again. The first test presses one key per
 * PlayerLoop.RunFrame and reads AIController and AIInputDetector after each frame. The second
 * calls AICleanCellsSystem.Execute directly. Sharing the "Engine" collection keeps xUnit from
 * running these alongside other engine tests.
 */
using System;
using Priravex;
using Priravex.QUASALOR;
using UnityEngine;
using Xunit;

namespace Game.Tests
{
    [Collection("Engine")]
    public class AIInputTests : IDisposable
    {
        public AIInputTests()
        {
            PlayerLoop.Reset();
            // Fresh contexts drop entities left by earlier tests, so the cleaning test sees only
            // the cells it makes.
            Contexts.sharedInstance.game = new GameContext();
            Contexts.sharedInstance.gameState = new GameStateContext();
            Singleton<DataManagerImpl>.instance.Init(true);
        }

        public void Dispose()
        {
            PlayerLoop.Reset();
        }

        [Fact]
        public void KeysStartAFullRunStopItAndStepOneShot()
        {
            Singleton<LevelManagerImpl>.instance.SetCurrentLevelJson(Singleton<LevelManagerImpl>.instance.GetLevelJson("Level_0001"));
            Contexts.sharedInstance.gameState.SetMoves(7);
            var go = new GameObject("AI");
            var controller = go.AddComponent<AIController>();
            var detector = go.AddComponent<AIInputDetector>();
            // Set before the first frame runs, so the first key press is read with the detector on
            // and a default config.
            detector.enable = true;
            detector.config = new AIInputDetectorConfig();

            // Each key takes effect within the single RunFrame that follows it: A starts a full
            // run, so the controller is on and the detector is Activated.
            Input.PressKey(KeyCode.A);
            PlayerLoop.RunFrame();
            Assert.True(controller.isActivated);
            Assert.Equal(AIInputDetectorState.Activated, detector.state);

            // D ends the full run: the controller goes off and the detector returns to Idle.
            Input.PressKey(KeyCode.D);
            PlayerLoop.RunFrame();
            Assert.False(controller.isActivated);
            Assert.Equal(AIInputDetectorState.Idle, detector.state);

            // S switches the controller on for one step and leaves the detector in SingleStep, not
            // Activated.
            Input.PressKey(KeyCode.S);
            PlayerLoop.RunFrame();
            Assert.True(controller.isActivated);
            Assert.Equal(AIInputDetectorState.SingleStep, detector.state);

            // A single step is not stopped by the deactivate key.
            Input.PressKey(KeyCode.D);
            PlayerLoop.RunFrame();
            Assert.True(controller.isActivated);
        }

        [Fact]
        public void CleanCellsClearsTheVisitedMarkOfActiveCellsOnly()
        {
            var context = Contexts.sharedInstance.game;
            var system = new AICleanCellsSystem(Contexts.sharedInstance);
            // Both cells carry the visited mark, but only the first is active.
            var active = context.CreateEntity();
            active.isCell = true;
            active.isActive = true;
            active.isAICellVisited = true;
            var inactive = context.CreateEntity();
            inactive.isCell = true;
            inactive.isAICellVisited = true;

            // With no entity flagged AICleanCells the system changes nothing, so the mark
            // survives.
            system.Execute();
            Assert.True(active.isAICellVisited);

            // One flagged entity is the request; after it only the active cell loses its mark, and
            // the inactive cell keeps its mark.
            context.CreateEntity().isAICleanCells = true;
            system.Execute();
            Assert.False(active.isAICellVisited);
            Assert.True(inactive.isAICellVisited);
        }
    }
}
