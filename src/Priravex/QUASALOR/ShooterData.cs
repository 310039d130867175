using System;

namespace Priravex.QUASALOR
{
	/// <summary>
	/// Settings of a shooter, looked up by id through IShooterService.
	/// </summary>
	[Serializable]
	public class ShooterData
	{
	}
}
