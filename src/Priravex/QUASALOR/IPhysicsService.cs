/*
 * Contract for ray, sphere and overlap queries filtered by an int layers argument, plus a
 * screen-to-world conversion.
 */
using System.Collections.Generic;
using UnityEngine;

namespace Priravex.QUASALOR
{
	public interface IPhysicsService
	{
		PhysicsRaycastHit RayCast(Vector3 origin, Vector3 direction, float distance, int layers);
		PhysicsRaycastHit SphereCast(Vector3 origin, Vector3 direction, float distance, float radius, int layers);
		/// <summary>
		/// SphereCast returns a single hit, while this returns a list of hits.
		/// </summary>
		List<PhysicsRaycastHit> SphereCastAll(Vector3 origin, Vector3 direction, float distance, float radius, int layers);
		List<IViewController> OverlapSphere(Vector3 position, float radius, int layers);
		Vector3 ScreenToWorldPoint(Vector2 screenPoint);
	}
}
