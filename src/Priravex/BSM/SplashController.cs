/*
 * Runs the splash screen's timer and finishes it at most once, only after a minimum display time
 * has passed and an outside caller has set isReadyToFinish. StartSplash arms the timer, and Update
 * adds frame time and then tries to finish on every frame. Finishing applies the saved mute
 * settings and starts menu music. It then sends the player straight into the first level when the
 * first-time preference is 0, and to the level scene otherwise.
 */
using UnityEngine;
using UnityEngine.Purchasing;

using Priravex.Common;
using Priravex.Common.UI;
using Priravex.QUASALOR;

namespace Priravex.BSM
{
    public class SplashController : MonoBehaviour
    {
        public const string DEFAULT_SPLASH_GAMEMODE = "SplashModeDefault";
        
        public bool isInitialized { get; protected set; }

        /// <summary>
        /// Minimum seconds on screen. With 3 and readiness set at 1.2 s, the splash ends once the
        /// accumulated time reaches 3 s; with readiness at 5 s, it ends on the first frame after
        /// the flag is set.
        /// </summary>
        public float minLoadingTime = 3f;
        public bool isStarted { get; protected set; }
        public bool isFinished { get; protected set; }
        /// <summary>
        /// The splash game mode sets this when its startup flow ends, and the splash cannot finish
        /// while it is false.
        /// </summary>
        public bool isReadyToFinish;

        
        protected float currentLoadingTime;
        protected bool minTimeCompleted;

        public string firstLevelId = "Level_0001";


        protected void Update()
        {
            if (isStarted)
            {
                currentLoadingTime += Time.deltaTime;

                if (currentLoadingTime >= minLoadingTime)
                {
                    minTimeCompleted = true;
                    // Retried every frame once the minimum time has passed, so a late
                    // isReadyToFinish is picked up on the next frame.
                    TryToFinishSplash();
                }
            }
        }

        protected void OnDestroy()
        {
            // Does nothing unless every finish condition already holds, so destroying the object
            // before the splash is ready skips the scene change.
            FinishSplash();
        }

        public void Init()
        {
        }

        public void StartSplash()
        {
            if (!isStarted && !isFinished)
            {
                minTimeCompleted = false;
                isStarted = true;
                startActions();
            }
        }

        public void FinishSplash()
        {
            // All four checks must pass, and isFinished is set before finishActions, so a second
            // call cannot run the finish steps again.
            if (isStarted && !isFinished && minTimeCompleted && isReadyToFinish)
            {
                isStarted = false;
                isFinished = true;
                minTimeCompleted = false;
                finishActions();
            }
        }

        protected void startActions()
        {
        }

        protected void finishActions()
        {
            PlayerData playerData = Singleton<PlayerManagerImpl>.instance.GetCurrentPlayerData();
            if(playerData != null  && playerData.settings!=null)
            {
                Singleton<SoundManagerImpl>.instance.MuteMusic(!playerData.settings.musicEnabled);
                Singleton<SoundManagerImpl>.instance.MuteFx(!playerData.settings.soundEnabled); 
            }

            Singleton<SoundManagerImpl>.instance.PlayMenuMusic();


            PlayerPrefs.SetInt("LevelCompleted", 0);
            Singleton<PlayerManagerImpl>.instance.SetPlayerLastCompleteLevel(
                Singleton<PlayerManagerImpl>.instance.currentPlayerId);

                // The preference reads 0 only on the launch that created it, so only that launch
                // jumps straight into firstLevelId.
                if (PlayerPrefs.GetInt("pref_user_first_time", -1) == 0)
                {
                    this.GoToGameplay(firstLevelId);
                }
                else
                {
                    Singleton<LoadingManagerImpl>.instance.SwitchScene(SceneList.LevelScene);
                }
                
        }

        protected void TryToFinishSplash()
        {
            if (isStarted && !isFinished && isReadyToFinish) FinishSplash();
        }

		protected void GoToGameplay(string levelId)
		{
            Singleton<LevelManagerImpl>.instance.Init(false);
            LevelJson levelJson = Singleton<LevelManagerImpl>.instance.GetLevelJson(levelId, true);

            // When no level data exists for levelId, the else branch falls back to the level scene
            // instead of gameplay.
            if (levelJson != null)
            {
                Singleton<LevelManagerImpl>.instance.SetCurrentLevelJson(levelJson);
                Singleton<LevelManagerImpl>.instance.SetCurrentLevelJson(levelJson);

                PlayerLevelData playerLevelData = Singleton<PlayerManagerImpl>.instance.
                GetCurrentPlayerLevelData(levelJson.id);

                // The StartLevel event fires only while the level's play count is below 1, and not
                // at all when no player level data is found.
                if (playerLevelData != null && playerLevelData.timesPlayed < 1) {
                    Singleton<AnalyticsManagerImpl>.instance.TrackFTUEInteraction("StartLevel" + levelJson.id);
                }
                
                // SceneList.GameplayScene == 3
                SwitchScene(SceneList.GameplayScene);
                Singleton<SoundManagerImpl>.instance.PlayGamePlayMusic();
            }
            else
            {
                //.. go to SceneList.LevelScene == 2
                Singleton<LoadingManagerImpl>.instance.SwitchScene(SceneList.LevelScene);
            }
		}


        //.. Temp method, to load scene using a scene ID.
		public void SwitchScene(int sceneToGo)
		{
			Singleton<LoadingManagerImpl>.instance.SwitchScene(sceneToGo);
		}
    }
}
