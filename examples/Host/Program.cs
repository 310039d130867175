using System;
using System.Collections.Generic;

using UnityEngine;
using UnityEngine.SceneManagement;

using Priravex;
using Priravex.BSM;
using Priravex.Common;
using Priravex.QUASALOR;

/// <summary>
/// Does Unity's part: creates the splash scene's objects, runs frames and follows the scene
/// switch, printing what the game does. Options: --release, --deny-permission, --level id, --fresh.
/// </summary>
public static class Program
{
    const int MaxFrames = 1200;

    public static int Main(string[] args)
    {
        int editor = Array.IndexOf(args, "--editor");
        if (editor >= 0 && editor + 1 < args.Length)
            return EditorMode.Run(args[editor + 1]);
        bool release = Array.IndexOf(args, "--release") >= 0;
        bool deny = Array.IndexOf(args, "--deny-permission") >= 0;
        int level = Array.IndexOf(args, "--level");
        if (Array.IndexOf(args, "--fresh") >= 0)
        {
            PlayerPrefs.DeleteAll();
        }
        UnityEngine.Debug.isDebugBuild = !release;
        UniAndroidPermission.Permitted = !deny;

        Console.WriteLine("start: " + (release ? "release" : "debug") + " build, storage permission "
            + (deny ? "denied" : "granted") + ", first launch: " + (PlayerPrefs.GetInt(SplashGameMode.PREF_USER_FRIST_TIME, -1) == -1 ? "yes" : "no"));

        int frame = 0;
        var steps = new List<KeyValuePair<string, Func<bool>>>
        {
            Step("analytics", Started<AnalyticsManagerImpl>),
            Step("data", Started<DataManagerImpl>),
            Step("player", Started<PlayerManagerImpl>),
            Step("localization", Started<LocalizationManagerImpl>),
            Step("sprite provider", () => { var p = UnityEngine.Object.FindObjectOfType<SpriteProviderImpl>(); return p != null && p.IsInitialized; }),
            Step("sound", Started<SoundManagerImpl>),
            Step("meta missions", Started<MetaMissionManagerImpl>),
            Step("updater", Started<UpdaterManagerImpl>),
            Step("remote config", Started<RemoteConfigManagerImpl>),
        };
        Action report = () =>
        {
            while (steps.Count > 0 && steps[0].Value())
            {
                Console.WriteLine("frame " + frame + ": " + steps[0].Key + " started");
                steps.RemoveAt(0);
            }
        };
        RemoteConfigManagerImpl.OnConfigDataLoaded += data => { report(); Console.WriteLine("frame " + frame + ": remote config loaded"); };
        AuthenticationManagerImpl.OnInitialized += waitForLogin =>
            Console.WriteLine("frame " + frame + ": sign-in initialized, " + (waitForLogin ? "signing in" : "nobody signed in"));
        AuthenticationManagerImpl.OnSyncSuccess += () => Console.WriteLine("frame " + frame + ": signed in");
        AuthenticationManagerImpl.OnLoginFailed += () => Console.WriteLine("frame " + frame + ": sign-in failed");

        SplashGameMode splash = CreateSplashScene(level >= 0 && level + 1 < args.Length ? args[level + 1] : null);
        bool popupShown = false;

        for (frame = 1; frame <= MaxFrames; frame++)
        {
            PlayerLoop.RunFrame();
            report();
            if (!popupShown && splash.androidPermissionsPopUp.gameObject.activeSelf)
            {
                // The user grants the permission and presses the popup's request button.
                popupShown = true;
                Console.WriteLine("frame " + frame + ": permission popup shows; the user grants the permission and presses request");
                UniAndroidPermission.Permitted = true;
                splash.RequestPermission();
            }
            Scene scene = SceneManager.GetActiveScene();
            if (scene.buildIndex != 0)
            {
                var levels = UnityEngine.Object.FindObjectOfType<LevelManagerImpl>();
                string levelId = levels != null ? levels.GetCurrentLevelId() : null;
                Console.WriteLine("frame " + frame + ": scene " + scene.buildIndex + " (" + SceneName(scene.buildIndex)
                    + "), current level: " + (levelId ?? "none"));
                return 0;
            }
        }
        Console.WriteLine("failed: still in the splash scene after " + MaxFrames + " frames");
        return 1;
    }

    /// <summary>
    /// The splash scene as Unity loads it: the game mode with its splash controller, and the
    /// inactive permission popup with its spinner.
    /// </summary>
    static SplashGameMode CreateSplashScene(string firstLevelId)
    {
        var popupGo = new GameObject("AndroidPermissionPopUp");
        popupGo.SetActive(false);
        var popup = popupGo.AddComponent<AndroidPermissionPopUpController>();
        popup.spinner = new GameObject("Spinner");
        popup.spinner.SetActive(false);
        popup.spinner.transform.SetParent(popupGo.transform, false);

        var controller = new GameObject("SplashController").AddComponent<SplashController>();
        if (firstLevelId != null)
        {
            controller.firstLevelId = firstLevelId;
        }

        var splash = new GameObject("SplashGameMode").AddComponent<SplashGameMode>();
        splash.splashController = controller;
        splash.androidPermissionsPopUp = popup;
        return splash;
    }

    static KeyValuePair<string, Func<bool>> Step(string name, Func<bool> started)
    {
        return new KeyValuePair<string, Func<bool>>(name, started);
    }

    static bool Started<T>() where T : Manager
    {
        T manager = UnityEngine.Object.FindObjectOfType<T>();
        return manager != null && manager.IsInitialized;
    }

    static string SceneName(int buildIndex)
    {
        foreach (var field in typeof(SceneList).GetFields())
        {
            if ((int)field.GetValue(null) == buildIndex)
            {
                return field.Name;
            }
        }
        return "?";
    }
}
