using System;

namespace Priravex.QUASALOR
{
	/// <summary>
	/// Settings of a power-up, looked up by id through IPowerUpService.
	/// </summary>
	[Serializable]
	public class PowerUpData
	{
	}
}
