namespace Priravex.QUASALOR
{
	public enum BoardType
	{
		Normal
	}
}
