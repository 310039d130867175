using System;

namespace Priravex.QUASALOR
{
	/// <summary>
	/// Settings of a game turn, looked up by id through ITurnService.
	/// </summary>
	[Serializable]
	public class TurnData
	{
	}
}
