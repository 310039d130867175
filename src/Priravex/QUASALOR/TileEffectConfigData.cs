using System;

namespace Priravex.QUASALOR
{
	/// <summary>
	/// Effect settings of a tile, copied with the tile data.
	/// </summary>
	[Serializable]
	public class TileEffectConfigData : ICloneable
	{
		public object Clone()
		{
			return new TileEffectConfigData();
		}
	}
}
