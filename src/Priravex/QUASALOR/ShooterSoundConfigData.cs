using System;

namespace Priravex.QUASALOR
{
	/// <summary>
	/// Sound settings of the shooter.
	/// </summary>
	[Serializable]
	public class ShooterSoundConfigData
	{
	}
}
