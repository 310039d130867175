using System;

namespace Priravex.QUASALOR
{
	/// <summary>
	/// Shooter settings of a level.
	/// </summary>
	[Serializable]
	public class ShooterConfig
	{
	}
}
