/*
 * Contract holding settable float values for the frame delta, the fixed delta and the tick.
 */
namespace Priravex.QUASALOR
{
	public interface ITimeService
	{
		float deltaTime { get; set; }
		float fixedDeltaTime { get; set; }
		float tick { get; set; }
	}
}
