using UnityEngine;

namespace Priravex.QUASALOR
{
	/// <summary>
	/// What a cast through IPhysicsService hit: the view, the hit point and the surface normal there.
	/// </summary>
	public class PhysicsRaycastHit
	{
		public IViewController view;
		public Vector3 point;
		public Vector3 normal;
	}
}
