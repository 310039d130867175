namespace Priravex.QUASALOR
{
	/// <summary>
	/// Application-level service the game context holds as a unique component.
	/// </summary>
	public interface IApplicationService
	{
	}
}
