using System;

namespace Priravex.QUASALOR
{
	/// <summary>
	/// Animation settings of a tile collector.
	/// </summary>
	[Serializable]
	public class TileCollectorAnimationData
	{
	}
}
