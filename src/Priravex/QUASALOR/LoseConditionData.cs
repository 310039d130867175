using System;

namespace Priravex.QUASALOR
{
	/// <summary>
	/// Settings of a lose condition, looked up by id through ILevelService.
	/// </summary>
	[Serializable]
	public class LoseConditionData
	{
	}
}
