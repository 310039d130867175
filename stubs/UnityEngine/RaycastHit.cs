// Stand-in for UnityEngine.RaycastHit (Unity engine): what a cast hit, where, and the surface normal there.
namespace UnityEngine
{
    public struct RaycastHit
    {
        public Vector3 point;
        public Vector3 normal;
        public float distance;
        public Collider collider;
    }
}
