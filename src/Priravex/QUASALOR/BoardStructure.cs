namespace Priravex.QUASALOR
{
	public enum BoardStructure
	{
		Default
	}
}
