/*
 * Five gameplay tracking calls whose signatures match those in IAnalyticsEventsController, so a
 * single class can implement both with one method each.
 */
namespace Priravex.BSM
{
	public interface IAnalyticsService
	{
		void UpdateGameState();
		void TrackMove();
		void TrackGameWin();
		void TrackGameLose();
		void TrackLevelStart();
	}
}
