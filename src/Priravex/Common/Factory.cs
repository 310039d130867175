/*
 * Base for factories that build MonoBehaviour objects from DBData records, keyed by record id. The
 * first request for an id gets a prefab from the subclass, instantiates it once as an inactive
 * template under a per-type cache container, and stores it in preLoadCache. Each CreateGameObject
 * call then clones that template through InstantiateGameObject, names the clone after the id,
 * parents it, runs SetupGameObject and activates it. Init must run first, because it creates the
 * cache and its containers.
 */
using UnityEngine;

using System.Collections.Generic;

using Priravex.Common.Data; 

namespace Priravex.Common
{
    public abstract class Factory<T, K> : MonoBehaviour 
        where T : MonoBehaviour 
        where K : DBData 
    {        
        public const string CACHE_PARENT_NAME = "_cache";

        public bool IsInitialized { get; protected set; }

        public Transform Container;
        /// <summary>
        /// Maps record id to its inactive template. It is null until Init, and while it is null,
        /// lookups only warn and return null.
        /// </summary>
        protected Dictionary<string, T> preLoadCache;

        protected bool editorMode;
        protected bool debugEnabled;

        protected GameObject _cacheContainer;
        protected GameObject _cacheParent;

        
        public virtual void Init(bool forceInit = false)
        {
            if (!IsInitialized || forceInit)
            {
                // A forced Init starts with an empty cache, so templates are rebuilt on the next
                // request.
                preLoadCache = new Dictionary<string, T>();
                SetCacheParent();
                IsInitialized = true;

                Debug.Log("[" + GetType().Name + "] Initialized.");

                InitActions(forceInit);
            }
        }

        protected virtual void InitActions(bool forceInit)
        {
            editorMode = !Application.isPlaying;
            debugEnabled = UnityEngine.Debug.isDebugBuild;
        }

        public virtual T CreateGameObject(string objectDataId)
        {
            return CreateGameObject(GetGameObjectData(objectDataId));
        }
       
        public virtual T CreateGameObject(K objectData)
        {
            T gameobject = null; 
            // Gets the cached inactive template rather than the asset, so the clone starts
            // disabled and is enabled only after setup.
            T prefab = getGameobjectFromCache(objectData);
            if (prefab == null)
            {
                // The message shows "null" when objectData is null.
                Debug.LogWarning("[" + GetType().Name + "] Unable to get prefab: " + (objectData != null ? objectData.id : "null")); 
            }
            else
            {
                gameobject = InstantiateGameObject(prefab, objectData);
                if (gameobject != null)
                {
                    gameobject.name = objectData.id;
                    gameobject.transform.SetParent(GetContainerTransform());
                    SetupGameObject(gameobject, objectData);
                    gameobject.gameObject.SetActive(true);
                }

            }
            return gameobject;
        }

        protected virtual Transform GetContainerTransform()
        {
            return (Container != null)
                    ? Container
                    : transform;
        }

        public virtual T getGameobjectFromCache(K objectData)
        {
            T gameobject = null; 
            // A null record or an empty id returns null with a warning and caches nothing.
            if (objectData != null && !string.IsNullOrEmpty(objectData.id))
            {
                if (preLoadCache != null)
                {
                    if (!preLoadCache.ContainsKey(objectData.id))
                    {
                        T prefab = GetPrefab(objectData);
                        if (prefab != null)
                        {
                            gameobject = InstantiateGameObject(prefab, objectData);
                            // Once stored, a later request for the same id takes the ContainsKey
                            // branch and reuses this instance.
                            preLoadCache.Add(objectData.id, gameobject);
                            gameobject.gameObject.transform.SetParent(_cacheContainer.transform);
                            gameobject.name = objectData.id;
                            gameobject.gameObject.SetActive(false);
                        }
                        else
                        {
                            // A missing prefab is not cached, so every later request for this id
                            // calls GetPrefab again.
                            Debug.LogWarning("[" + GetType().Name + "] Unable to get prefab: " + objectData.id);
                        }
                    }
                    else
                    {
                        gameobject = preLoadCache[objectData.id];
                    }
                }
                else
                {
                    Debug.LogWarning("[" + GetType().Name + "] Unable to find PreLoadCache. ");
                }
            }
            else
            {
                Debug.LogWarning("[" + GetType().Name + "] Unable to create object: null");
            }
            return gameobject;
        }

        public virtual T getGameobjectFromCache(string objectId)
        {
            return getGameobjectFromCache(GetGameObjectData(objectId));
        }

        public void SetCacheParent()
        {
            _cacheContainer = new GameObject(GetType().Name + CACHE_PARENT_NAME);
            // GameObject.Find sees only active objects, so the shared _cache root is reused only
            // while it is active; otherwise another root is created.
            if (GameObject.Find(CACHE_PARENT_NAME))
            {
                _cacheParent = GameObject.Find(CACHE_PARENT_NAME);
            }
            else
            {
                _cacheParent = new GameObject(CACHE_PARENT_NAME);
            }
            _cacheContainer.transform.SetParent(_cacheParent.transform);
        }

        protected abstract K GetGameObjectData(string objectDataId);

        protected abstract T GetPrefab(K objectData);
        protected abstract T InstantiateGameObject(T prefab, K objectData);
        protected abstract void SetupGameObject(T go, K data);
    }
}
