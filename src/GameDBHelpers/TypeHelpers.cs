/*
 * Copies the components of the database's own vector classes into new UnityEngine vectors.
 */
namespace GameDBHelpers
{
    /// <summary>
    /// Turns the database's vectors into engine vectors.
    /// </summary>
    public static class TypeHelpers
    {
        public static UnityEngine.Vector2 ToUnityVector(GameDBLibrary.Vector2 vector)
        {
            return new UnityEngine.Vector2(vector.x, vector.y);
        }

        /// <summary>
        /// Only this overload is an extension method; the Vector2 one must be called statically.
        /// </summary>
        public static UnityEngine.Vector3 ToUnityVector(this GameDBLibrary.Vector3 vector)
        {
            return new UnityEngine.Vector3(vector.x, vector.y, vector.z);
        }
    }
}
