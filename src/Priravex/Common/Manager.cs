/*
 * Abstract base for scene managers. Init runs a one-time setup chain (LoadData, then
 * LoadControllers, then InitControllers), and OnEnable and OnDisable bind and unbind events around
 * it. Subclasses override the empty hooks, and IsInitialized stops repeat calls.
 */
using UnityEngine;

namespace Priravex.Common
{
    public abstract class Manager : MonoBehaviour
    {
        #region Properties
        public bool IsInitialized { get; protected set; }
        #endregion

        #region MonoBehaviour
        protected Manager()
        { }

        public virtual void Init(bool forceInit = false)
        {
            // Repeat calls do nothing unless forceInit is true, which reruns the whole chain.
            // IsInitialized is set before InitActions, so a nested Init call from a hook is
            // skipped.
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
        /// <summary>
        /// Data is loaded first, then controllers are created, then they are initialized. Each step
        /// can rely on the results of the step before it.
        /// </summary>
        protected virtual void InitActions(bool forceInit)
        {
            LoadData();
            LoadControllers();
            InitControllers();
        }

        protected virtual void LoadData()
        {
        }

        protected virtual void LoadControllers()
        {
        }

        protected virtual void InitControllers()
        {
        }
        #endregion

        #region Events
        protected virtual void BindEvents()
        {
        }

        protected virtual void UnBindEvents()
        {
        }
        #endregion
    }
}
