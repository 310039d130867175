using System;

namespace Priravex.QUASALOR
{
	/// <summary>
	/// Sound settings of a stage obstacle.
	/// </summary>
	[Serializable]
	public class StageObstacleSoundConfigData
	{
	}
}
