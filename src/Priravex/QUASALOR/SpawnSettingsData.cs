using System;

namespace Priravex.QUASALOR
{
	/// <summary>
	/// Spawn settings of a board, copied with the board data.
	/// </summary>
	[Serializable]
	public class SpawnSettingsData : ICloneable
	{
		public object Clone()
		{
			return new SpawnSettingsData();
		}
	}
}
