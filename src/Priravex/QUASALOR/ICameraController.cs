namespace Priravex.QUASALOR
{
	/// <summary>
	/// The game camera, held by the unique Camera component.
	/// </summary>
	public interface ICameraController
	{
	}
}
