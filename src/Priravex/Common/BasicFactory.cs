/*
 * Base for MonoBehaviour factories that turn a string id into a new instance of a prefab the
 * subclass supplies. Init runs InitActions once unless forced. InstantiateGameObject returns null
 * when GetPrefab finds nothing, and leaves any new object at the scene root.
 */
using UnityEngine;

namespace Priravex.Common
{
    public abstract class BasicFactory<T> : MonoBehaviour where T : MonoBehaviour
    {
        public bool IsInitialized { get; protected set; }

        public Transform Container;

        public virtual void Init(bool forceInit = false)
        {
            if (!IsInitialized || forceInit)
            {
                IsInitialized = true;
                Debug.Log("[" + GetType().Name + "] Initialized.");

                InitActions(forceInit);
            }
        }

        protected virtual void InitActions(bool forceInit) { }


        protected virtual Transform GetContainerTransform()
        {
            // Falls back to the factory's own transform when no Container is assigned.
            return Container != null
                    ? Container
                    : transform;
        }

        protected virtual T InstantiateGameObject(string id)
        {
            T gameobject = null;

            T prefab = GetPrefab(id);
            if (prefab != null)
            {
                gameobject = GameObject.Instantiate(prefab);
            }

            return gameobject;
        }

        protected abstract T GetPrefab(string id);
    }
}
