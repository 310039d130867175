using System;

namespace Priravex.QUASALOR
{
	/// <summary>
	/// Game settings read by the gameplay code, kept in the GameConfig component.
	/// </summary>
	[Serializable]
	public class GameConfigData
	{
		public float aiDeadZone;
		public float aimRayDistance;
		public float shooterDetectorRadious;
		public float boardMoveVelocity;
		public float boardTravelVelocity;
		public float boardMaxVelocity;
		public float boardMoveAcceleration;
		public float boardMoveOffset;
	}
}
