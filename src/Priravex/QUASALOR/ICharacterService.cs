namespace Priravex.QUASALOR
{
	/// <summary>
	/// Character service the game context holds as a unique component.
	/// </summary>
	public interface ICharacterService
	{
	}
}
