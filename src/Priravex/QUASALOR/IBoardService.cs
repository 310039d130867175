namespace Priravex.QUASALOR
{
	/// <summary>
	/// Board service the game context holds as a unique component.
	/// </summary>
	public interface IBoardService
	{
	}
}
