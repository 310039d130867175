// Stand-in for UnityEngine.Collider (Unity engine): the shape of a GameObject that the physics queries hit.
namespace UnityEngine
{
    public abstract class Collider : Component
    {
        /// <summary>
        /// Moves a sphere of the given radius from origin along the unit direction: where it first
        /// touches this shape within maxDistance, with the contact point on the shape's surface and
        /// the outward normal there. A shape the sphere already touches at the start is not hit.
        /// </summary>
        internal abstract bool Cast(Vector3 origin, Vector3 direction, float radius, float maxDistance, out RaycastHit hit);

        internal abstract bool Overlaps(Vector3 position, float radius);
    }
}
