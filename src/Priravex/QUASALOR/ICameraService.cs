namespace Priravex.QUASALOR
{
	/// <summary>
	/// Camera service the game context holds as a unique component.
	/// </summary>
	public interface ICameraService
	{
	}
}
