using System;

namespace Priravex.QUASALOR
{
	/// <summary>
	/// One destroyed tile in the level stats.
	/// </summary>
	[Serializable]
	public class TileDestroyedData
	{
	}
}
