// Stand-in for UnityEngine.Physics (Unity engine): ray and sphere casts and sphere overlaps against the colliders of the active objects.
using System.Collections.Generic;

namespace UnityEngine
{
    /// <summary>
    /// Only colliders on active objects whose layer is in the mask take part. Casts return the
    /// nearest hit first.
    /// </summary>
    public static class Physics
    {
        public static bool Raycast(Vector3 origin, Vector3 direction, out RaycastHit hitInfo, float maxDistance, int layerMask)
        {
            return SphereCast(origin, 0f, direction, out hitInfo, maxDistance, layerMask);
        }

        public static bool SphereCast(Vector3 origin, float radius, Vector3 direction, out RaycastHit hitInfo, float maxDistance, int layerMask)
        {
            var hits = SphereCastAll(origin, radius, direction, maxDistance, layerMask);
            hitInfo = hits.Length > 0 ? hits[0] : default(RaycastHit);
            return hits.Length > 0;
        }

        public static RaycastHit[] SphereCastAll(Vector3 origin, float radius, Vector3 direction, float maxDistance, int layerMask)
        {
            var hits = new List<RaycastHit>();
            direction = direction.normalized;
            foreach (var collider in Colliders(layerMask))
            {
                RaycastHit hit;
                if (collider.Cast(origin, direction, radius, maxDistance, out hit))
                {
                    hits.Add(hit);
                }
            }
            // Hits come back sorted nearest first here, while Unity's SphereCastAll gives them in
            // no set order; SphereCast and Raycast rely on this sort to take the nearest.
            hits.Sort((a, b) => a.distance.CompareTo(b.distance));
            return hits.ToArray();
        }

        public static Collider[] OverlapSphere(Vector3 position, float radius, int layerMask)
        {
            var overlapped = new List<Collider>();
            foreach (var collider in Colliders(layerMask))
            {
                if (collider.Overlaps(position, radius))
                {
                    overlapped.Add(collider);
                }
            }
            return overlapped.ToArray();
        }

        private static List<Collider> Colliders(int layerMask)
        {
            var colliders = new List<Collider>();
            foreach (var go in PlayerLoop.objects)
            {
                if (go.activeInHierarchy && (layerMask & (1 << go.layer)) != 0)
                {
                    foreach (var component in go.components)
                    {
                        if (component is Collider && !component.destroyed)
                        {
                            colliders.Add((Collider)component);
                        }
                    }
                }
            }
            return colliders;
        }
    }
}
