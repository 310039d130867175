using System;

namespace Priravex.QUASALOR
{
	/// <summary>
	/// Settings of a game phase, looked up by id through IPhaseService.
	/// </summary>
	[Serializable]
	public class PhaseData
	{
	}
}
