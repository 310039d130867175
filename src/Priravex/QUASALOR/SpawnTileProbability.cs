using System;

namespace Priravex.QUASALOR
{
	/// <summary>
	/// Chance of one tile to be spawned by the shooter.
	/// </summary>
	[Serializable]
	public class SpawnTileProbability
	{
	}
}
