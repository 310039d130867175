namespace Priravex.QUASALOR
{
	/// <summary>
	/// How a tile takes part in a shot the AI simulates.
	/// </summary>
	public enum AIMatchedTileState
	{
		matched,
		isolated,
		winCondition,
		special
	}
}
