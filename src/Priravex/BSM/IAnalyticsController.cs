/*
 * Contract for an analytics controller whose only operation is a parameterless Init call.
 */
namespace Priravex.BSM
{
	public interface IAnalyticsController
	{
		void Init();
	}
}
