/*
 * Contract for an analytics component that records an install through one parameterless call.
 */
namespace Priravex.BSM
{
	public interface IAnalyticsInstallsController
	{
		void TrackInstall();
	}
}
