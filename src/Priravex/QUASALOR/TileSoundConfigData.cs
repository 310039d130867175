using System;

namespace Priravex.QUASALOR
{
	/// <summary>
	/// Sound settings of a tile, copied with the tile data.
	/// </summary>
	[Serializable]
	public class TileSoundConfigData : ICloneable
	{
		public object Clone()
		{
			return new TileSoundConfigData();
		}
	}
}
