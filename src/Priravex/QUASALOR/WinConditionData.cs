using System;

namespace Priravex.QUASALOR
{
	/// <summary>
	/// Settings of a win condition, looked up by id through ILevelService.
	/// </summary>
	[Serializable]
	public class WinConditionData
	{
	}
}
