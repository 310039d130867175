using System.Collections.Generic;
using UnityEngine;

namespace Priravex.QUASALOR
{
    /// <summary>
    /// Physics service of the game: casts and overlaps through the engine's physics, each collider
    /// standing for the view on its game object.
    /// </summary>
    public class UnityPhysicsService : IPhysicsService
    {
        public PhysicsRaycastHit RayCast(Vector3 origin, Vector3 direction, float distance, int layers)
        {
            RaycastHit hit;
            return Physics.Raycast(origin, direction, out hit, distance, layers) ? ToPhysicsHit(hit) : null;
        }

        public PhysicsRaycastHit SphereCast(Vector3 origin, Vector3 direction, float distance, float radius, int layers)
        {
            RaycastHit hit;
            return Physics.SphereCast(origin, radius, direction, out hit, distance, layers) ? ToPhysicsHit(hit) : null;
        }

        public List<PhysicsRaycastHit> SphereCastAll(Vector3 origin, Vector3 direction, float distance, float radius, int layers)
        {
            var hits = new List<PhysicsRaycastHit>();
            foreach (var hit in Physics.SphereCastAll(origin, radius, direction, distance, layers))
            {
                hits.Add(ToPhysicsHit(hit));
            }
            return hits;
        }

        public List<IViewController> OverlapSphere(Vector3 position, float radius, int layers)
        {
            var views = new List<IViewController>();
            foreach (var collider in Physics.OverlapSphere(position, radius, layers))
            {
                views.Add(collider.GetComponent<IViewController>());
            }
            return views;
        }

        /// <summary>
        /// The game has no camera: screen and world points are the same, as AIInputGenerator takes them.
        /// </summary>
        public Vector3 ScreenToWorldPoint(Vector2 screenPoint)
        {
            return screenPoint;
        }

        protected static PhysicsRaycastHit ToPhysicsHit(RaycastHit hit)
        {
            return new PhysicsRaycastHit() { view = hit.collider.GetComponent<IViewController>(), point = hit.point, normal = hit.normal };
        }
    }
}
