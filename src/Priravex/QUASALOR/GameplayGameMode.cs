using System;
using Entitas;
using UnityEngine;
using Priravex.BSM;
using Priravex.Common;

namespace Priravex.QUASALOR
{
    /// <summary>
    /// Game mode of the gameplay scene: it sets the game config and services, starts the current
    /// level with its boards, shooter and moves, and waits for a move; it runs the gameplay systems
    /// every frame, and ends the level once the game state holds a result.
    /// </summary>
    public class GameplayGameMode : GameMode
    {
        public const string MOVES_CONDITION = "moves";

        public BoardFactory boardFactory;
        public Transform shooterPlace;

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

            // Each load of the scene starts from empty contexts.
            var contexts = Contexts.sharedInstance;
            contexts.game = new GameContext();
            contexts.gameState = new GameStateContext();
            contexts.input = new InputContext();
            Singleton<DataManagerImpl>.instance.Init();
            Singleton<LevelManagerImpl>.instance.Init();
            Singleton<BoardManagerImpl>.instance.Init();
            Singleton<SpecialOfferManagerImpl>.instance.Init();
            contexts.gameState.ReplaceGameConfig(Singleton<DataManagerImpl>.instance.GetGameConfigData(ZalvaNexLogic.GameConfigSchema.Keydefault));
            contexts.game.ReplaceBoardService(new UnityBoardService(contexts));
            contexts.game.ReplaceLevelService(new UnityLevelService(contexts, boardFactory));
            contexts.game.ReplaceShooterService(new UnityShooterService(contexts));
            contexts.game.ReplacePhysicService(new UnityPhysicsService());
            contexts.gameState.ReplacePhaseService(new UnityPhaseService(contexts));

            systems = new Feature("Gameplay")
                .Add(new BoardFeature(contexts, "Board"))
                .Add(new TileCreateByCellSystem(contexts))
                .Add(new AICleanCellsSystem(contexts))
                .Add(new GameCleanupSystems(contexts));
            systems.Initialize();

            boardFactory.Init();
            var levelJson = contexts.game.levelService.instance.GetCurrentLevelJson();
            contexts.game.levelService.instance.CreateLevel(levelJson, null);
            var moves = levelJson.levelConfig.loseConditions.Find(condition => condition.id == MOVES_CONDITION).amount;
            contexts.gameState.ReplaceMoves(moves);
            var shooterService = contexts.game.shooterService.instance;
            shooterService.CreateShooter(shooterService.GetCurrentLevelShooterConfig(), shooterPlace.position, moves,
                shooterPlace.GetComponent<IViewController>(), null);

            // The turn and phase systems that lead to the first move are not in the game.
            contexts.gameState.phaseService.instance.StartPhase(contexts.gameState, ZalvaNexLogic.PhaseSchema.KeyWaitForMove);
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
