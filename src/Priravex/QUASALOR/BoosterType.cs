namespace Priravex.QUASALOR
{
	/// <summary>
	/// Booster kinds; named by the phases that show them (ShowButterflyBooster, ShowExplosiveBooster,
	/// ShowMovesBooster).
	/// </summary>
	public enum BoosterType
	{
		Butterfly,
		Explosive,
		Moves
	}
}
