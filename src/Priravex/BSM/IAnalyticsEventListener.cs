/*
 * Contract for an analytics event listener that exposes only a parameterless Init method.
 */
namespace Priravex.BSM
{
	public interface IAnalyticsEventListener
	{
		void Init();
	}
}
