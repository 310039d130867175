namespace Priravex.QUASALOR
{
	/// <summary>
	/// Aim kinds; named by the Aim rows (AimDefault).
	/// </summary>
	public enum AimType
	{
		Default
	}
}
