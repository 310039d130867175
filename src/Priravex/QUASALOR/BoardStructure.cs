namespace Priravex.QUASALOR
{
	/// <summary>
	/// Cell layout of a board; BoardConfigData starts with Default.
	/// </summary>
	public enum BoardStructure
	{
		Default
	}
}
