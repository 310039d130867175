/*
 * Drives the splash scene frame by frame until the active scene leaves build index 0, then checks
 * which scene was loaded. Each test gets its own empty player-preferences file, so stored progress
 * can only come from that test. Tests cover a first-time user, a returning user and a release
 * build that waits for storage permission.
 */
using System;
using System.IO;
using Priravex;
using Priravex.BSM;
using UnityEngine;
using UnityEngine.SceneManagement;
using Xunit;

namespace Game.Tests
{
    /// <summary>
    /// The "Engine" collection keeps these tests from running in parallel with others that share
    /// the engine's player loop and singletons.
    /// </summary>
    [Collection("Engine")]
    public class StartTests : IDisposable
    {
        /// <summary>
        /// GetTempFileName creates an empty file, so each test instance starts with no saved
        /// preferences.
        /// </summary>
        private readonly string prefsFile = Path.GetTempFileName();

        public StartTests()
        {
            Environment.SetEnvironmentVariable("UNITY_PLAYERPREFS", prefsFile);
            PlayerLoop.Reset();
        }

        public void Dispose()
        {
            // Dispose restores the debug-build and permission flags that the release-build test
            // changes. It also clears the preferences variable and deletes the file, so no state
            // reaches the next test.
            PlayerLoop.Reset();
            UnityEngine.Debug.isDebugBuild = true;
            UniAndroidPermission.Permitted = true;
            Environment.SetEnvironmentVariable("UNITY_PLAYERPREFS", null);
            File.Delete(prefsFile);
        }

        /// <summary>
        /// The splash scene's objects as the host creates them.
        /// </summary>
        private static SplashGameMode CreateSplashScene(string firstLevelId)
        {
            var popupGo = new GameObject("AndroidPermissionPopUp");
            // The popup starts inactive so a test can tell whether the splash activated it.
            popupGo.SetActive(false);
            var splash = new GameObject("SplashGameMode").AddComponent<SplashGameMode>();
            splash.splashController = new GameObject("SplashController").AddComponent<SplashController>();
            splash.splashController.firstLevelId = firstLevelId;
            splash.androidPermissionsPopUp = popupGo.AddComponent<AndroidPermissionPopUpController>();
            return splash;
        }

        private static int RunUntilSceneSwitch()
        {
            // The loop stops at the first scene switch or after 600 frames. If no switch happens,
            // the method returns 0, and the scene assertion fails.
            for (int frame = 0; frame < 600 && SceneManager.GetActiveScene().buildIndex == 0; frame++)
            {
                PlayerLoop.RunFrame();
            }
            return SceneManager.GetActiveScene().buildIndex;
        }

        [Theory]
        [InlineData("Level_0001", SceneList.GameplayScene, "Level_0001")]
        [InlineData("Level_9999", SceneList.LevelScene, null)]
        public void FirstTimeUserGoesFromSplashToFirstLevelOrMap(string firstLevelId, int scene, string currentLevelId)
        {
            CreateSplashScene(firstLevelId);

            Assert.Equal(scene, RunUntilSceneSwitch());
            Assert.True(Singleton<RemoteConfigManagerImpl>.instance.IsInitialized);
            Assert.Equal(currentLevelId, Singleton<LevelManagerImpl>.instance.GetCurrentLevelId());
        }

        [Fact]
        public void ReturningUserGoesFromSplashToLevelMap()
        {
            CreateSplashScene("Level_0001");
            RunUntilSceneSwitch();
            // Reset clears the engine between the two runs, but the preferences file set in the
            // constructor stays the same, so the second splash sees the first run's data.
            PlayerLoop.Reset();

            CreateSplashScene("Level_0001");

            Assert.Equal(SceneList.LevelScene, RunUntilSceneSwitch());
        }

        [Fact]
        public void ReleaseBuildWaitsForStoragePermission()
        {
            // This models a release build in which storage permission has not been granted.
            UnityEngine.Debug.isDebugBuild = false;
            UniAndroidPermission.Permitted = false;
            var splash = CreateSplashScene("Level_0001");

            // After one frame the permission popup is shown and no analytics manager exists, so
            // the services have not started.
            PlayerLoop.RunFrame();
            Assert.True(splash.androidPermissionsPopUp.gameObject.activeSelf);
            Assert.Null(UnityEngine.Object.FindObjectOfType<AnalyticsManagerImpl>());

            UniAndroidPermission.Permitted = true;
            splash.RequestPermission();
            PlayerLoop.RunFrame();
            // GameDB is captured before the scene switch so that it can be compared afterwards.
            var gameDB = Singleton<DataManagerImpl>.instance.GameDB;
            Assert.Equal(SceneList.GameplayScene, RunUntilSceneSwitch());
            // The grant started the services once; the later permission check starts nothing again.
            Assert.Same(gameDB, Singleton<DataManagerImpl>.instance.GameDB);
        }
    }
}
