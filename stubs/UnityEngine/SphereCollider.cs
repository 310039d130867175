// Stand-in for UnityEngine.SphereCollider (Unity engine): a sphere around the GameObject's position, scaled with it.
using System;

namespace UnityEngine
{
    /// <summary>
    /// Unity's SphereCollider also has a center offset property; this stub has none, so the sphere
    /// always sits on transform.position.
    /// </summary>
    public sealed class SphereCollider : Collider
    {
        public float radius { get; set; } = 0.5f;

        private float WorldRadius()
        {
            var scale = transform.Scale();
            return radius * Math.Max(Math.Abs(scale.x), Math.Max(Math.Abs(scale.y), Math.Abs(scale.z)));
        }

        internal override bool Cast(Vector3 origin, Vector3 direction, float castRadius, float maxDistance, out RaycastHit hit)
        {
            hit = default(RaycastHit);
            var center = transform.position;
            var worldRadius = WorldRadius();
            var reach = worldRadius + castRadius;
            var toCenter = center - origin;
            var along = Vector3.Dot(toCenter, direction);
            var offAxis = Vector3.Dot(toCenter, toCenter) - along * along;
            if (toCenter.magnitude <= reach || along <= 0f || offAxis > reach * reach)
            {
                return false;
            }
            var distance = along - (float)Math.Sqrt(reach * reach - offAxis);
            if (distance > maxDistance)
            {
                return false;
            }
            var normal = (origin + direction * distance - center).normalized;
            hit = new RaycastHit() { point = center + normal * worldRadius, normal = normal, distance = distance, collider = this };
            return true;
        }

        internal override bool Overlaps(Vector3 position, float overlapRadius)
        {
            return (position - transform.position).magnitude <= WorldRadius() + overlapRadius;
        }
    }
}
