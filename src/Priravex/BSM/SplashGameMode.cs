/*
 * Drives the first scene's startup. It records the first-launch preference, and outside debug
 * builds it waits for write-storage permission before starting the splash timer and initialising
 * the game's managers, one per frame. When remote config data loads, atlas preloading and
 * authentication start. Any authentication outcome (initialised without waiting for login, sync
 * success or login failure) calls FinishGameMode. FinishActions checks the client version, marks
 * the splash controller ready and sends a first-launch analytics event. splashStarted guards
 * InitSplashGameMode, so the several permission paths that reach it start the splash only once.
 */
using UnityEngine;

using Priravex.Common;
using Priravex.Common.UI;
using Priravex.QUASALOR;

using System.Collections;
using System.Collections.Generic;

// Adding basics to the game. I wanted to separate this into differents scripts, but due time, I did this gamemode as a monolith.
namespace Priravex.BSM
{
    public class SplashGameMode : GameMode
    {
        protected bool finishLoadConfigData;
        protected bool finishLoadSoundBanks;

        /// <summary>
        /// SplashController reads this key by its literal string, so the two spellings must stay
        /// identical.
        /// </summary>
        public const string PREF_USER_FRIST_TIME = "pref_user_first_time";
        public const string PREF_GAME_VERSION = "pref_game_version";

        public SplashController splashController;
        public AndroidPermissionPopUpController androidPermissionsPopUp;

        /// <summary>
        /// Set when a recheck found the permission still missing. While it is true, Update polls
        /// every frame, which catches a grant made outside the request dialog.
        /// </summary>
        protected bool permissionRequired;
        protected bool splashStarted;

        #region Init
        public void Start()
        {
            StartGameMode();
        }

        protected void Update()
        {
            if (permissionRequired) {
                CheckPermission();
            }
        }

        protected override void BindEvents()
        {
            base.BindEvents();
            // The events are reached through their types, so each handler added here must be
            // removed in UnBindEvents with the same method, or the static events keep calling this
            // instance.
            RemoteConfigManagerImpl.OnConfigDataLoaded += handleOnConfigDataLoaded;
            AuthenticationManagerImpl.OnSyncSuccess += handleOnSyncSuccess;
            AuthenticationManagerImpl.OnLoginFailed += handleOnLoginFailed;
            AuthenticationManagerImpl.OnInitialized += handleOnInitialized;
        }

        protected override void UnBindEvents()
        {
            base.UnBindEvents();
            RemoteConfigManagerImpl.OnConfigDataLoaded -= handleOnConfigDataLoaded;
            AuthenticationManagerImpl.OnSyncSuccess -= handleOnSyncSuccess;
            AuthenticationManagerImpl.OnLoginFailed -= handleOnLoginFailed;
            AuthenticationManagerImpl.OnInitialized -= handleOnInitialized;
        }

        protected override void LoadControllers()
        {
            if (splashController == null)
            {
                // Reuses a SplashController already in the scene and creates one on a new
                // GameObject only when none is found.
                splashController = FindObjectOfType<SplashController>();
                if (splashController == null)
                {
                    GameObject splashControllerGo = new GameObject("SplashController");
                    splashController = splashControllerGo.AddComponent<SplashController>();
                }
            }
        }
                                                               
        protected override void InitControllers()
        {
            if (splashController != null)
            {
                splashController.Init();
            }
        }
        #endregion

        #region Actions
        protected override void StartActions()
        {
            base.StartActions();

            this.Init(true);
            
            // The key is -1 only on first launch, when it becomes 0, which the splash controller
            // reads as a first-time user; every later launch sets it to 1.
            PlayerPrefs.SetInt("pref_show_next_level", 0);

            if (PlayerPrefs.GetInt(PREF_USER_FRIST_TIME, -1) == -1) {
                PlayerPrefs.SetInt(PREF_USER_FRIST_TIME, 0);
            }
            else {
                PlayerPrefs.SetInt(PREF_USER_FRIST_TIME, 1);
            }

            // Debug builds skip the permission check. Release builds without the permission show
            // the pop-up instead, leaving InitSplashGameMode to the permission callbacks.
            if (UnityEngine.Debug.isDebugBuild) {
                InitSplashGameMode();
            }
            else {
                if (!IsPermitted(AndroidPermission.WRITE_EXTERNAL_STORAGE)) {
                    androidPermissionsPopUp.gameObject.SetActive(true);
                }
                else {
                    InitSplashGameMode();
                }
            }
        }

        protected override void FinishActions()
        {
            base.FinishActions();
            bool isPlayerLogged = !string.IsNullOrEmpty(Singleton<PlayerManagerImpl>.instance.GetUserID());

             
            string clientVersion = Singleton<PlayerManagerImpl>.instance.GetCurrentPlayerVersionString();

            // The updater runs when the stored client version differs from Application.version, or
            // when nobody is logged in and no version is stored.
            if ((!isPlayerLogged && string.IsNullOrEmpty(clientVersion)) || !clientVersion.Equals(Application.version)) {
                
                Singleton<UpdaterManagerImpl>.instance.UpdaterVersion(); 
            }


            // Only raises the flag. The splash controller finishes in its own Update once its
            // minimum time has also passed.
            if (splashController!=null) splashController.isReadyToFinish = true;

            if (PlayerPrefs.GetInt(PREF_USER_FRIST_TIME, -1) == 0) {
                Singleton<AnalyticsManagerImpl>.instance.TrackFTUEInteraction("Splash");
            }
        }        
        #endregion

        /// <summary>
        /// Overridden empty so the base atlas preload is skipped here. DelayPreloadAtlas calls the
        /// base version after remote config data arrives.
        /// </summary>
        public override void PreloadAtlas()
        {
            //.. nothing to preload atlas in the Splash Screen
        }

        public void DelayPreloadAtlas()
        {
            base.PreloadAtlas();
        }

        #region Monobehaviour
        protected void InitSplashGameMode()
        {
            if (splashController != null && !splashStarted)
            {
                splashStarted = true;
                splashController.StartSplash();
                // Starts in the same frame as the splash timer, so manager initialisation and the
                // minimum display time run in parallel.
                StartCoroutine(SplashCoroutine());
            }
        }
        #endregion

        #region Triggers
        /// <summary>
        /// Initialises one manager per frame in a fixed order, with data and player before
        /// localisation, sprites, sound, meta missions and the updater. Remote config comes last,
        /// and its loaded event continues the flow in handleOnConfigDataLoaded.
        /// </summary>
        protected IEnumerator SplashCoroutine()
        {
            Singleton<AnalyticsManagerImpl>.instance.Init(true);
            yield return new WaitForEndOfFrame();

            // Setting up the game. 

            ///// Step 1: needed for saved game
            Singleton<DataManagerImpl>.instance.Init(true);
            yield return new WaitForEndOfFrame();

            Singleton<PlayerManagerImpl>.instance.Init(true);
            yield return new WaitForEndOfFrame();

            //// Step 2: needed for localization
            Singleton<LocalizationManagerImpl>.instance.Init(true);
            yield return new WaitForEndOfFrame();

            //// Step 3: needed for backgrounds
            Singleton<SpriteProviderImpl>.instance.Init(true);
            yield return new WaitForEndOfFrame();

            //// Step 4: needed for sounds
            Singleton<SoundManagerImpl>.instance.Init(true);
            yield return new WaitForEndOfFrame();

            //// Step 5: needed for meta missions
            Singleton<MetaMissionManagerImpl>.instance.Init(true);
            yield return new WaitForEndOfFrame();

            //// Step 6: needed for gift boxes, meta missions are not ready on this step
            Singleton<UpdaterManagerImpl>.instance.Init(true);
            yield return new WaitForEndOfFrame();

            //// Step 7: Config Data
            Singleton<RemoteConfigManagerImpl>.instance.Init(true);

            yield return null;

        }
        #endregion

        #region Permissions
        protected bool IsPermitted(AndroidPermission permission)
        {
            return UniAndroidPermission.IsPermitted(permission);
        }

        public void RequestPermission()
        {
            permissionRequired = false;
            androidPermissionsPopUp.ShowSpinner(true);
            // Cancels any earlier recheck coroutine so only one two-second check is pending.
            StopAllCoroutines();
            StartCoroutine(CheckPermissionCoroutine());
            // The result arrives through OnAllow, OnDeny or OnDenyAndNeverAskAgain, while
            // CheckPermissionCoroutine rechecks after two seconds regardless of which callback
            // fires.
            UniAndroidPermission.RequestPermission(AndroidPermission.WRITE_EXTERNAL_STORAGE, OnAllow, OnDeny, OnDenyAndNeverAskAgain);
        }

        void CheckPermission()
        {
            if (IsPermitted(AndroidPermission.WRITE_EXTERNAL_STORAGE)) {
                
                permissionRequired = false;
                androidPermissionsPopUp.ShowSpinner(false);
                androidPermissionsPopUp.gameObject.SetActive(false);
                InitSplashGameMode();
            }
        }

        /// <summary>
        /// If granted, hides the pop-up and starts the splash one second later. Otherwise it
        /// re-arms per-frame polling through permissionRequired.
        /// </summary>
        IEnumerator CheckPermissionCoroutine()
        {
            yield return new WaitForSeconds(2);

            if (IsPermitted(AndroidPermission.WRITE_EXTERNAL_STORAGE)) {
                permissionRequired = false;
                androidPermissionsPopUp.ShowSpinner(false);
                androidPermissionsPopUp.gameObject.SetActive(false);
                yield return new WaitForSeconds(1);
                InitSplashGameMode();
            }
            else {
                permissionRequired = true;
                androidPermissionsPopUp.ShowSpinner(false);
            }
        }
        #endregion

        #region Observer
        void handleOnConfigDataLoaded(RemoteConfigData data)
        {
            DelayPreloadAtlas();
            // Authentication starts only after remote config has loaded, and its events then end
            // the game mode.
            Singleton<AuthenticationManagerImpl>.instance.Init(true);
        }

        void handleOnInitialized(bool waitForLogin)
        {
            // When authentication must wait for login, finishing is left to the sync-success or
            // login-failed handler.
            if (!waitForLogin)
                FinishGameMode();
        }

        void handleOnSyncSuccess()
        {
            FinishGameMode();
        }

        void handleOnLoginFailed()
        {
            // A failed login still ends the game mode, so startup continues without a logged-in
            // user.
            FinishGameMode();
        }
        #endregion


        #region Permission Callbacks
        void OnAllow()
        {
            if (IsPermitted(AndroidPermission.WRITE_EXTERNAL_STORAGE)) {
                permissionRequired = false;
                androidPermissionsPopUp.ShowSpinner(false);
                androidPermissionsPopUp.gameObject.SetActive(false);
                InitSplashGameMode();
            }

        }

        void OnDeny()
        {
            // Leaves the pop-up visible without starting the splash; a later RequestPermission
            // call asks again.
            androidPermissionsPopUp.ShowSpinner(false);
            androidPermissionsPopUp.gameObject.SetActive(true);
        }

        void OnDenyAndNeverAskAgain()
        {
            androidPermissionsPopUp.ShowSpinner(false);
            androidPermissionsPopUp.gameObject.SetActive(true);
            
        }
        #endregion

    }
}
