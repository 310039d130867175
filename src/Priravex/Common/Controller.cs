/*
 * Base lifecycle for scene controllers. Init runs once unless forced and calls LoadData,
 * LoadControllers and InitControllers in that order, so subclasses locate child controllers before
 * initialising them. Events are bound in OnEnable and released in OnDisable, so subscriptions last
 * only while the component is enabled. Activate is ignored until Init has run.
 */
using UnityEngine;

namespace Priravex.Common
{
    public abstract class Controller : MonoBehaviour
    {
        public bool IsInitialized { get; protected set; }
        public bool IsActivated { get; protected set; }

        public virtual void Init(bool forceInit = false)
        {
            if (!IsInitialized || forceInit)
            {
                IsInitialized = true;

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

        protected virtual void InitActions(bool forceInit)
        {
            LoadData();
            LoadControllers();
            InitControllers();
        }

        protected virtual void BindEvents() { }
        protected virtual void UnBindEvents() { }
        protected virtual void LoadData() { }
        protected virtual void LoadControllers() { }
        protected virtual void InitControllers() { }

        public virtual void Activate(bool activate)
        {
            if (IsInitialized)
            {
                ActivateActions(activate);
            }
        }

        /// <summary>
        /// Only clears IsActivated. Unity also calls a public Reset in the editor when the
        /// component is added or reset.
        /// </summary>
        public virtual void Reset()
        {
            IsActivated = false;
        }

        protected virtual void ActivateActions(bool activate)
        {
            IsActivated = activate;
        }
    }
}
