/*
 * TestScreen is a bare UIScreenController that counts its Refresh calls and opens up the base
 * class's child lookup and delayed refresh to the tests. The tests drive it, a pause pop-up and
 * the FPS display by stepping PlayerLoop frames with chosen time deltas. Before each test the loop
 * is reset and the AnalyticsService event list emptied, and two tests read that list to check what
 * was tracked.
 */
using System;
using System.Collections;
using System.Linq;
using Analytics;
using Priravex;
using Priravex.BSM;
using Priravex.Common.UI;
using Priravex.Common.Utils;
using UnityEngine;
using Xunit;

namespace Game.Tests
{
    public class TestScreen : UIScreenController
    {
        public int refreshes;
        public TestScreen child;

        public void LocateChild()
        {
            // The last test shows that with child unset, the only TestScreen the scene lookup
            // finds is the screen itself.
            LoadController(ref child);
        }

        public override void Refresh()
        {
            refreshes++;
        }

        public void RefreshIn(float time)
        {
            // The coroutine calls Refresh once its time has passed: after 0.5 s of a 1 s delay
            // nothing has run, after 1.1 s one call has.
            StartCoroutine(refreshDelayed(time));
        }
    }

    [Collection("Engine")]
    public class UiTests : IDisposable
    {
        public UiTests()
        {
            PlayerLoop.Reset();
            AnalyticsService.Events.Clear();
        }

        public void Dispose()
        {
            PlayerLoop.Reset();
        }

        [Fact]
        public void ScreensTrackTheirButtonsWithSceneAndName()
        {
            var screen = new GameObject("PlayButton").AddComponent<TestScreen>();

            screen.TrackUIButtonIteraction("tap");

            var uiEvent = AnalyticsService.Events.Single(e => e.Key == "uiInteraction").Value;
            Assert.Equal(new object[] { "tap", UnityEngine.SceneManagement.SceneManager.GetActiveScene().name, "PlayButton", "Button" },
                new[] { uiEvent["action"], uiEvent["location"], uiEvent["name"], uiEvent["type"] });
        }

        [Fact]
        public void AnAnimatedPopUpClosesAfterItsDelayAndTracksItsClose()
        {
            var go = new GameObject("Pause");
            // Starts inactive so the assert below shows that ShowPopUp activated it.
            go.SetActive(false);
            var popUp = go.AddComponent<TestPopUp>();
            popUp.popUpType = PopUpType.Pause;
            popUp.animator = go.AddComponent<Animator>();
            popUp.showTriggerName = "show";
            popUp.closeTriggerName = "close";
            Singleton<PopUpManagerImpl>.instance.ShowPopUp(popUp);
            Assert.True(go.activeSelf);

            popUp.Close();
            // Close waits for its animation: still active after 0.25 s, hidden after 0.55 s in
            // all, so the delay lies between these two.
            PlayerLoop.RunFrame(0.25f);
            Assert.True(go.activeSelf);
            PlayerLoop.RunFrame(0.3f);
            Assert.False(go.activeSelf);
            Assert.Equal(new[] { "open", "close" }, AnalyticsService.Events.Select(e => (string)e.Value["action"]));
        }

        [Fact]
        public void ADelayedRefreshRunsOnceItsTimeHasPassed()
        {
            var screen = new GameObject("Screen").AddComponent<TestScreen>();
            screen.RefreshIn(1f);

            PlayerLoop.RunFrame(0.5f);
            Assert.Equal(0, screen.refreshes);
            PlayerLoop.RunFrame(0.6f);
            Assert.Equal(1, screen.refreshes);
        }

        [Fact]
        public void AControllerLocatesAnUnassignedChildControllerInTheScene()
        {
            var screen = new GameObject("Screen").AddComponent<TestScreen>();
            screen.LocateChild();

            Assert.Same(screen, screen.child);
        }

        [Fact]
        public void FpsDisplayShowsTheFrameRateAndPauseWhileTimeIsScaled()
        {
            new GameObject("FPS").AddComponent<FPSDisplay>();
            // Ten frames of 0.025 s each give 1 / 0.025 = 40 frames a second.
            for (int frame = 0; frame < 10; frame++)
            {
                PlayerLoop.RunFrame(0.025f);
            }
            Assert.Equal("FPS :40", GUI.labels.Single());

            // With time scaled to half speed the label shows Pause instead of a rate.
            Time.timeScale = 0.5f;
            for (int frame = 0; frame < 20; frame++)
            {
                PlayerLoop.RunFrame(0.025f);
            }
            Assert.Equal("Pause", GUI.labels.Single());
        }
    }
}
