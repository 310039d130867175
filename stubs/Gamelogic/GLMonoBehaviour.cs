// Replaces the Gamelogic grids library for this project: GLMonoBehaviour (Gamelogic.Extensions), a MonoBehaviour with instantiate helpers.
using UnityEngine;

namespace Gamelogic.Extensions
{
    public class GLMonoBehaviour : MonoBehaviour
    {
        /// <summary>
        /// Instantiates the prefab as a child of root, keeping the prefab's local position.
        /// </summary>
        public static T Instantiate<T>(T prefab, GameObject root) where T : Component
        {
            var instance = Object.Instantiate(prefab);
            instance.transform.SetParent(root.transform, false);
            return instance;
        }
    }
}
