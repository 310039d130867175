/*
 * Abstract base for components that load prefabs from Resources for data records and instantiate
 * them. It has the same Init guard and enable/disable event hooks as Manager, but InitActions is
 * empty here. GetInstance goes through GetPrefab and then copies the record's id and the record
 * itself onto the new instance, which keeps the clone linked to its data.
 */
using Priravex.Common.Data;
using UnityEngine;

namespace Priravex.Common
{
    public abstract class Provider : MonoBehaviour
    {
        #region Properties
        public bool IsInitialized { get; protected set; }
        #endregion

        #region MonoBehaviour
        protected Provider()
        {
        }

        public virtual void Init(bool forceInit = false)
        {
            // Runs InitActions once, or again only when forceInit is passed.
            if (!IsInitialized || forceInit)
            {
                IsInitialized = true;
                Debug.Log("[" + GetType().Name + "] Initialized.");
                InitActions(forceInit);
            }
        }

        protected virtual void OnEnable()
        {
            BindEvents();
        }

        protected virtual void OnDisable()
        {
            UnBindEvents();
        }
        #endregion

        #region Initializations
        protected virtual void InitActions(bool forceInit)
        {
        }

        protected virtual void BindEvents()
        {
        }

        protected virtual void UnBindEvents()
        {
        }
        #endregion

        #region Methods
        /// <summary>
        /// Loads T from the Resources path held by data. It returns null with a warning when data
        /// is null, when the path is null or empty, or when nothing of type T exists at that path.
        /// </summary>
        public virtual T GetPrefab<T, K>(K data) where T : DBGameObject<K> where K : DBDataResource
        {
            T retVal = null;
            if (data != null && !string.IsNullOrEmpty(data.resourcePath))
            {
                retVal = Resources.Load<T>(data.resourcePath);
                if (retVal == null)
                {
                    Debug.LogWarning("[" + GetType().Name + "] Unable to get prefab: " + data.id);
                }
            }
            else
            {
                // When data is null, concatenating it adds nothing to the message.
                Debug.LogWarning("[" + GetType().Name + "] Unable to get data. " + data);
            }
            return retVal;
        }

        public virtual T GetInstance<T, K>(K data) where T : DBGameObject<K> where K : DBDataResource
        {
            T retVal = null;
            T prefab = GetPrefab<T, K>(data);
            if (prefab != null)
            {
                // The clone's name, Id and Data are then overwritten from data. The object is
                // therefore named by its record id rather than by Unity's default clone name.
                retVal = GameObject.Instantiate(prefab);
                if (retVal == null)
                {
                    Debug.LogWarning("[" + GetType().Name + "] Unable to get instance: " + data.id);
                }
                else
                {
                    retVal.name = data.id;
                    retVal.Id = data.id;
                    retVal.Data = data;
                }
            }
            else
            {
                // data may be null on this path, so its id is read only behind a null check.
                Debug.LogWarning("[" + GetType().Name + "] Unable to get prefab: " + (data != null ? data.id : null));
            }
            return retVal;
        }
        #endregion
    }
}
