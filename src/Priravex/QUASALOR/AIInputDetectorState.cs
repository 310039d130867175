namespace Priravex.QUASALOR
{
	/// <summary>
	/// Idle is 0, so a new detector starts idle.
	/// </summary>
	public enum AIInputDetectorState
	{
		Idle,
		Activated,
		SingleStep
	}
}
