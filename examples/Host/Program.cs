/*
 * Main reads its flags. With "--editor" and a level id it hands off to EditorMode.Run. Otherwise
 * it sets the debug-build and permission flags, may clear the saved prefs, and hooks startup and
 * sign-in events that print lines. It then builds the splash objects and steps frames until the
 * active scene leaves build index 0. When the gameplay scene is reached, RunGameplay creates that
 * scene's objects, recreating them after each reload, and steps it for a fixed window. Every
 * printed line carries the static frame counter, which Main's loop sets and RunGameplay keeps
 * advancing.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using UnityEngine;
using UnityEngine.SceneManagement;

using Priravex;
using Priravex.BSM;
using Priravex.Common;
using Priravex.Common.Utils;
using Priravex.QUASALOR;

/// <summary>
/// Does Unity's part: creates the splash scene's objects, runs frames and follows the scene
/// switch; each time the gameplay scene loads, creates its objects and runs it a while, printing
/// what the game does. Options: --release, --deny-permission, --level id, --fresh, --ai.
/// </summary>
public static class Program
{
    /// <summary>
    /// Limit on splash frames; reaching it without a scene change makes Main return 1.
    /// </summary>
    const int MaxFrames = 1200;
    /// <summary>
    /// Counted from the frame where gameplay begins: entering at frame 140 runs until frame 440 at
    /// most.
    /// </summary>
    const int GameplayFrames = 300;

    /// <summary>
    /// Shared by every event handler and both loops, so each printed line shows the frame in which
    /// it happened.
    /// </summary>
    static int frame;

    public static int Main(string[] args)
    {
        // The id must follow the flag: {"--editor", "L1"} gives index 0, and 0 + 1 < 2, so
        // EditorMode runs "L1"; a trailing "--editor" is ignored and the normal run starts.
        int editor = Array.IndexOf(args, "--editor");
        if (editor >= 0 && editor + 1 < args.Length)
            return EditorMode.Run(args[editor + 1]);
        bool release = Array.IndexOf(args, "--release") >= 0;
        bool deny = Array.IndexOf(args, "--deny-permission") >= 0;
        bool ai = Array.IndexOf(args, "--ai") >= 0;
        // The index alone is kept here; the id after it is only taken when one exists.
        int level = Array.IndexOf(args, "--level");
        // Deleting all prefs before the start line makes GetInt fall back to -1, so that line
        // reports a first launch.
        if (Array.IndexOf(args, "--fresh") >= 0)
        {
            PlayerPrefs.DeleteAll();
        }
        UnityEngine.Debug.isDebugBuild = !release;
        UniAndroidPermission.Permitted = !deny;

        Console.WriteLine("start: " + (release ? "release" : "debug") + " build, storage permission "
            + (deny ? "denied" : "granted") + ", first launch: " + (PlayerPrefs.GetInt(SplashGameMode.PREF_USER_FRIST_TIME, -1) == -1 ? "yes" : "no"));

        // The steps are checked in this order, and a step is reported only after every step before
        // it.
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
            // Only the front is tested: if data and player are ready but analytics is not, nothing
            // prints; once analytics is ready, all three print in the same frame.
            while (steps.Count > 0 && steps[0].Value())
            {
                Console.WriteLine("frame " + frame + ": " + steps[0].Key + " started");
                steps.RemoveAt(0);
            }
        };
        // Calling report first makes pending steps print before the "remote config loaded" line.
        RemoteConfigManagerImpl.OnConfigDataLoaded += data => { report(); Console.WriteLine("frame " + frame + ": remote config loaded"); };
        AuthenticationManagerImpl.OnInitialized += waitForLogin =>
            Console.WriteLine("frame " + frame + ": sign-in initialized, " + (waitForLogin ? "signing in" : "nobody signed in"));
        AuthenticationManagerImpl.OnSyncSuccess += () => Console.WriteLine("frame " + frame + ": signed in");
        AuthenticationManagerImpl.OnLoginFailed += () => Console.WriteLine("frame " + frame + ": sign-in failed");

        // Null when "--level" has no following value, leaving the controller's own firstLevelId
        // unchanged.
        SplashGameMode splash = CreateSplashScene(level >= 0 && level + 1 < args.Length ? args[level + 1] : null);
        // Makes sure the popup is answered only once, even if it stays active.
        bool popupShown = false;

        for (frame = 1; frame <= MaxFrames; frame++)
        {
            PlayerLoop.RunFrame();
            report();
            // The popup object is created inactive, so it counts as shown only once activeSelf
            // becomes true.
            if (!popupShown && splash.androidPermissionsPopUp.gameObject.activeSelf)
            {
                // The user grants the permission and presses the popup's request button.
                popupShown = true;
                Console.WriteLine("frame " + frame + ": permission popup shows; the user grants the permission and presses request");
                // Permission is granted before the request, so the request succeeds even in a run
                // started with --deny-permission.
                UniAndroidPermission.Permitted = true;
                splash.RequestPermission();
            }
            Scene scene = SceneManager.GetActiveScene();
            // Index 0 is the splash scene; any other index ends the splash loop, and only the
            // gameplay scene leads on to RunGameplay.
            if (scene.buildIndex != 0)
            {
                // When no level manager exists, the current level prints as "none".
                var levels = UnityEngine.Object.FindObjectOfType<LevelManagerImpl>();
                string levelId = levels != null ? levels.GetCurrentLevelId() : null;
                Console.WriteLine("frame " + frame + ": scene " + scene.buildIndex + " (" + SceneName(scene.buildIndex)
                    + "), current level: " + (levelId ?? "none"));
                return scene.buildIndex == SceneList.GameplayScene ? RunGameplay(ai) : 0;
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
        // Inactive from the start, so the splash loop can tell when the game shows it.
        var popupGo = new GameObject("AndroidPermissionPopUp");
        popupGo.SetActive(false);
        var popup = popupGo.AddComponent<AndroidPermissionPopUpController>();
        popup.spinner = new GameObject("Spinner");
        popup.spinner.SetActive(false);
        // The false argument keeps the spinner's local position instead of its world position.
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

    /// <summary>
    /// Runs the gameplay scene, creating its objects again whenever it loads anew (a restart);
    /// with --ai the tester presses A once the level waits for a move.
    /// </summary>
    static int RunGameplay(bool ai)
    {
        // Subscribed once per call and never removed.
        UnityPhaseService.OnPhaseInit += phaseId => Console.WriteLine("frame " + frame + ": phase " + phaseId + " starts");
        AIController.OnAIShotExecuted += PrintShot;
        bool levelShown = false, pressed = false;
        // Persists across reloads, so each input entity is printed only once.
        var taps = new HashSet<InputEntity>();

        // Ends after GameplayFrames or as soon as another scene becomes active; frame carries on
        // from the value Main left.
        for (int end = frame + GameplayFrames; frame < end && SceneManager.GetActiveScene().buildIndex == SceneList.GameplayScene; )
        {
            // A missing game mode means the scene has just loaded or reloaded, so its objects are
            // rebuilt and both flags reset; the level is then printed and A pressed again.
            if (UnityEngine.Object.FindObjectOfType<GameplayGameMode>() == null)
            {
                Console.WriteLine("frame " + frame + ": the gameplay scene loads");
                CreateGameplayScene();
                levelShown = pressed = false;
            }
            // Incremented before RunFrame, unlike Main's loop, so gameplay frames continue
            // directly after the splash frame.
            frame++;
            PlayerLoop.RunFrame();

            var contexts = Contexts.sharedInstance;
            // The level is printed once the game holds a level and its active board has a current
            // visible row.
            if (!levelShown && contexts.game.hasLevel && contexts.game.level.activeBoardEntity.hasCurrentVisibleRow)
            {
                levelShown = true;
                PrintLevel();
            }
            // The key is pressed once per load, in the first frame whose phase is the
            // wait-for-move phase.
            if (ai && !pressed && contexts.gameState.hasCurrentPhase && contexts.gameState.currentPhase.id == ZalvaNexLogic.PhaseSchema.KeyWaitForMove)
            {
                pressed = true;
                Console.WriteLine("frame " + frame + ": the level waits for a move; the tester presses A");
                Input.PressKey(KeyCode.A);
            }
            // HashSet.Add returns false for an entity seen before, so later frames skip it.
            foreach (InputEntity entity in contexts.input.GetEntities())
            {
                if (taps.Add(entity))
                {
                    var input = (InputComponent)entity.GetComponent(InputComponentsLookup.Input);
                    Console.WriteLine("frame " + frame + ": input context: " + input.type + " x" + input.tapCount + " at " + input.worldPosition);
                }
            }
        }
        Console.WriteLine("frame " + frame + ": " + string.Join(", ", GUI.labels));
        Console.WriteLine("stop: nothing consumes the tap (the game holds no shooting, matching or level-end systems)");
        return 0;
    }

    /// <summary>
    /// The gameplay scene as Unity loads it: the game mode with its board factory and the shooter's
    /// place, the AI with its input generator, profiles, key detector and data collector, and the
    /// FPS display.
    /// </summary>
    static void CreateGameplayScene()
    {
        // The shooter sits at world position (2.5, -8, 0) and is handed to the game mode as its
        // place.
        var gameMode = new GameObject("GameplayGameMode").AddComponent<GameplayGameMode>();
        gameMode.boardFactory = new GameObject("BoardFactory").AddComponent<BoardFactory>();
        var shooter = new GameObject("Shooter");
        shooter.AddComponent<UnityViewController>();
        shooter.transform.position = new Vector3(2.5f, -8f, 0f);
        gameMode.shooterPlace = shooter.transform;

        var ai = new GameObject("AI");
        var controller = ai.AddComponent<AIController>();
        controller.inputGenerator = ai.AddComponent<AIInputGenerator>();
        controller.profilesSO = Resources.Load<AIProfiles>("AI/AIProfiles");
        var detector = ai.AddComponent<AIInputDetector>();
        detector.config = new AIInputDetectorConfig();
        detector.enable = true;
        ai.AddComponent<AIDataCollector>();

        new GameObject("FPSDisplay").AddComponent<FPSDisplay>();
    }

    static void PrintLevel()
    {
        var game = Contexts.sharedInstance.game;
        Console.WriteLine("frame " + frame + ": level " + game.level.levelId + ", active board " + game.level.activeBoardEntity.board.boardId
            + " (tile, or - for none; [group]):");
        // Only entities that have both Cell and BoardId.
        var cells = game.GetGroup(GameMatcher.AllOf(GameMatcher.Cell, GameMatcher.BoardId)).GetEntities();
        foreach (string boardId in game.level.boardIds)
        {
            Console.WriteLine("  board " + boardId);
            // Boards follow the order of level.boardIds; within a board, rows go by ascending y
            // and cells by ascending x.
            foreach (var row in cells.Where(cell => cell.boardId.value == boardId).GroupBy(cell => cell.boardPosition.value.y).OrderBy(row => row.Key))
            {
                Console.WriteLine("    row " + row.Key + ": " + string.Join(" ", row.OrderBy(cell => cell.boardPosition.value.x).Select(Describe)));
            }
        }
        // The loaded tile comes from the selected entity, cast to GameEntity.
        Console.WriteLine("  shooter at " + game.shooterEntity.position.value + ", tiles "
            + string.Join(", ", game.shooterEntity.shooterInventory.inventory.Select(tile => tile.tile.id))
            + ", loaded " + ((GameEntity)game.selectedEntity.e).tile.id);
        // A null tier prints as "not known yet".
        Console.WriteLine("  moves " + Contexts.sharedInstance.gameState.moves.count + ", player tier "
            + (Singleton<SpecialOfferManagerImpl>.instance.GetTier() ?? "not known yet"));
    }

    static string Describe(GameEntity cell)
    {
        // Only the first spawn configuration is used: a cell holding tile "red" whose first
        // configuration has group "g1" gives "red[g1]", and an empty cell without a group gives
        // "-".
        var configuration = cell.spawnRule.configurations.FirstOrDefault();
        return (cell.hasAttached ? cell.attached.entity.tile.id : "-")
            + (configuration != null && configuration.groupId != null ? "[" + configuration.groupId + "]" : "");
    }

    static void PrintShot(AIShotResultData shot)
    {
        var board = Contexts.sharedInstance.game.level.activeBoardEntity.board.instance;
        // The target is found by comparing the text before the first '(' in the entity's ToString
        // with the same part of shot.targetCell; First throws when no cell matches.
        var target = Contexts.sharedInstance.game.GetGroup(GameMatcher.Cell).GetEntities()
            .First(cell => cell.ToString().Split('(')[0] == shot.targetCell.Split('(')[0]);
        // The angle keeps up to two decimals, and each neighbour is printed with its attached tile
        // id and position.
        Console.WriteLine("frame " + frame + ": the AI shoots " + shot.selectedTile + " at " + shot.xAngle.ToString("0.##")
            + " degrees, weighing " + shot.weighing + ", into cell " + target.boardPosition.value
            + (target.hasAttached ? " holding " + target.attached.entity.tile.id : " (free)") + " beside "
            + string.Join(", ", board.GetCellNeighbours(target, 1, false).Select(cell => cell.attached.entity.tile.id + " " + cell.boardPosition.value)));
    }

    /// <summary>
    /// Pairs a label with its readiness check for the report list.
    /// </summary>
    static KeyValuePair<string, Func<bool>> Step(string name, Func<bool> started)
    {
        return new KeyValuePair<string, Func<bool>>(name, started);
    }

    /// <summary>
    /// True only when an object of type T exists in the scene and reports IsInitialized.
    /// </summary>
    static bool Started<T>() where T : Manager
    {
        T manager = UnityEngine.Object.FindObjectOfType<T>();
        return manager != null && manager.IsInitialized;
    }

    /// <summary>
    /// Returns the name of the first public field of SceneList whose value equals the index, or "?"
    /// when none does.
    /// </summary>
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
