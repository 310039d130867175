namespace Priravex.QUASALOR
{
	/// <summary>
	/// Profile kinds of the AI test runs; no caller names one, so every profile has the default type.
	/// </summary>
	public enum AIProfileType
	{
	}
}
