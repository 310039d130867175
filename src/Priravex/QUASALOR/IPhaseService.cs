/*
 * Contract for looking up phase data and for creating, starting, finishing and restarting phase
 * entities in the game state context.
 */
namespace Priravex.QUASALOR
{
	public interface IPhaseService
	{
		PhaseData GetPhaseData(string id);
		GameStateEntity CreatePhaseEntity(string phaseId);
		void StartPhase(GameStateContext context, string phaseId);
		void FinishCurrentPhase(string turnId);
		void FinishPhase(GameStateEntity phaseEntity);
		void RestartPhase(GameStateEntity phaseEntity);
	}
}
