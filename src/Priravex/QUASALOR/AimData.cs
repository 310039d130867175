using System;

namespace Priravex.QUASALOR
{
	/// <summary>
	/// Settings of an aim, looked up by id through IShooterService.
	/// </summary>
	[Serializable]
	public class AimData
	{
	}
}
