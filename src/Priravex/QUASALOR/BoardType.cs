namespace Priravex.QUASALOR
{
	/// <summary>
	/// Kind of board; BoardConfigData starts with Normal.
	/// </summary>
	public enum BoardType
	{
		Normal
	}
}
