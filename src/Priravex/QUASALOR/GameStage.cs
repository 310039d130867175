using System;

namespace Priravex.QUASALOR
{
	/// <summary>
	/// Stage shown by a view.
	/// </summary>
	[Serializable]
	public class GameStage
	{
	}
}
