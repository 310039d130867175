using System;

namespace Priravex.QUASALOR
{
	/// <summary>
	/// Shooter settings of a level, from its ShooterConfig row.
	/// </summary>
	[Serializable]
	public class ShooterConfig
	{
		public string aimId;
		public int maxBalls;
		public int minBalls;
		public int totalMoves;
		public float minAimAngle;
	}
}
