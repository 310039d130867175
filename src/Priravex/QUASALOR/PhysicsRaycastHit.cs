using UnityEngine;

namespace Priravex.QUASALOR
{
	/// <summary>
	/// What a physics cast hit: the view it struck, where, and the surface normal there.
	/// </summary>
	public class PhysicsRaycastHit
	{
		public IViewController view;
		public Vector3 point;
		public Vector3 normal;
	}
}
