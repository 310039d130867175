namespace Priravex.QUASALOR
{
	/// <summary>
	/// Controller of one board, held by the Board component.
	/// </summary>
	public interface IBoardController
	{
	}
}
