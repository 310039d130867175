using System;
using Entitas;
using Priravex.BSM;
using Priravex.Common;

namespace Priravex.QUASALOR
{
    /// <summary>
    /// Game mode of the gameplay scene: it sets the game config and services, runs the gameplay systems
    /// every frame, and ends the level once the game state holds a result.
    /// </summary>
    public class GameplayGameMode : GameMode
    {
        /// <summary>
        /// Raised once per level with whether it was won.
        /// </summary>
        public static event Action<bool> OnLevelEnds;

        protected Systems systems;
        protected bool levelEnded;

        public void Start()
        {
            StartGameMode();
        }

        protected void Update()
        {
            if (systems != null)
            {
                systems.Execute();
                systems.Cleanup();
            }

            if (!levelEnded && Contexts.sharedInstance.gameState.hasGameResult)
            {
                FinishGameMode();
            }
        }

        protected override void StartActions()
        {
            base.StartActions();

            Singleton<GameManagerImpl>.instance.CurrentGameplayGameMode = this;

            var contexts = Contexts.sharedInstance;
            Singleton<DataManagerImpl>.instance.Init();
            contexts.gameState.ReplaceGameConfig(Singleton<DataManagerImpl>.instance.GetGameConfigData(ZalvaNexLogic.GameConfigSchema.Keydefault));
            contexts.game.ReplaceBoardService(new UnityBoardService(contexts));
            contexts.game.ReplaceLevelService(new UnityLevelService());
            contexts.game.ReplaceShooterService(new UnityShooterService(contexts));
            contexts.game.ReplacePhysicService(new UnityPhysicsService());
            contexts.gameState.ReplacePhaseService(new UnityPhaseService(contexts));

            systems = new Feature("Gameplay")
                .Add(new BoardFeature(contexts, "Board"))
                .Add(new AICleanCellsSystem(contexts))
                .Add(new GameCleanupSystems(contexts));
            systems.Initialize();
        }

        protected override void FinishActions()
        {
            base.FinishActions();

            levelEnded = true;

            if (OnLevelEnds != null)
            {
                OnLevelEnds(Contexts.sharedInstance.gameState.gameResult.won);
            }
        }

        /// <summary>
        /// Plays the level again by loading the gameplay scene anew.
        /// </summary>
        public void Restart()
        {
            Singleton<LoadingManagerImpl>.instance.SwitchScene(SceneList.GameplayScene);
        }
    }
}
