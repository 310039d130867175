/*
 * Builds the gameplay scene on a given level and returns its AI controller. It first makes the
 * level current, then adds a game mode with a board factory and a shooter, and an AI with its
 * input generator and profiles loaded from resources. It then runs one frame so the new components
 * can start.
 */
using Priravex;
using Priravex.QUASALOR;
using UnityEngine;

namespace Game.Tests
{
    /// <summary>
    /// The gameplay scene's objects as the host creates them, started on a level for one frame.
    /// </summary>
    internal static class GameplayScene
    {
        public static AIController Start(string levelId)
        {
            // The level JSON becomes current before any component exists, so the frame below
            // starts on this level.
            Singleton<LevelManagerImpl>.instance.SetCurrentLevelJson(Singleton<LevelManagerImpl>.instance.GetLevelJson(levelId));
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
            // A single 0.1-second frame lets every added component run its start-up before the
            // controller goes back to the caller.
            PlayerLoop.RunFrame(0.1f);
            return controller;
        }
    }
}
