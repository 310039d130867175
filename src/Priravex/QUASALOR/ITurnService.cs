/*
 * Looks up turn data by id and starts a turn with a count in a game state context.
 */
namespace Priravex.QUASALOR
{
	public interface ITurnService
	{
		TurnData GetTurnData(string turnId);
		void StartTurn(GameStateContext context, string turnId, int count);
	}
}
