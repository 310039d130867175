using System;

namespace Priravex.QUASALOR
{
    /// <summary>
    /// Phase service of the game: phases are game-state entities built from the Phase rows of the
    /// rules database; starting one makes it the current phase and raises OnPhaseInit.
    /// </summary>
    public class UnityPhaseService : IPhaseService
    {
        public static event Action<string> OnPhaseInit;

        protected readonly GameStateContext context;

        public UnityPhaseService(Contexts contexts)
        {
            context = contexts.gameState;
        }

        /// <summary>
        /// Null when the id names no phase row.
        /// </summary>
        public PhaseData GetPhaseData(string id)
        {
            ZalvaNexLogic.Phase phase;
            if (Singleton<DataManagerImpl>.instance.LogicDB.PhaseTable.TryGetByKey(id, out phase))
            {
                return new PhaseData() { startDelay = phase.startDelayVal };
            }

            return null;
        }

        /// <summary>
        /// The phase belongs to the current turn of the gameplay game mode, if one runs.
        /// </summary>
        public GameStateEntity CreatePhaseEntity(string phaseId)
        {
            var phaseData = GetPhaseData(phaseId);

            var entity = context.CreateEntity();
            entity.AddPhase(phaseId,
                phaseData != null ? phaseData.startDelay : 0f,
                context.hasGameplayGameMode ? context.gameplayGameMode.currentTurnId : string.Empty);

            return entity;
        }

        public void StartPhase(GameStateContext context, string phaseId)
        {
            var phaseEntity = CreatePhaseEntity(phaseId);
            context.ReplaceCurrentPhase(phaseId, phaseEntity);

            if (OnPhaseInit != null)
            {
                OnPhaseInit(phaseId);
            }
        }

        /// <summary>
        /// Finishes the current phase only when it belongs to the given turn.
        /// </summary>
        public void FinishCurrentPhase(string turnId)
        {
            if (context.hasCurrentPhase && context.currentPhase.entity != null &&
                context.currentPhase.entity.phase.turnId == turnId)
            {
                FinishPhase(context.currentPhase.entity);
            }
        }

        public void FinishPhase(GameStateEntity phaseEntity)
        {
            context.CreateEntity().AddPhaseFinish(phaseEntity);
        }

        public void RestartPhase(GameStateEntity phaseEntity)
        {
            StartPhase(context, phaseEntity.phase.id);
        }
    }
}
