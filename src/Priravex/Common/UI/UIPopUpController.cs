/*
 * Base for pop-ups that animate in and out and report their state through static events shared by
 * every pop-up. Show initialises with data, marks the pop-up shown, plays the show trigger and
 * raises OnShowed either at once or after delayToNotifyShow. Hide and Close play their own
 * triggers and switch the object off after delayToChangeVisibilityAfterClose, and Close also hands
 * the pop-up back to the pop-up manager. Analytics logs open, hide and close only when the pop-up
 * was in the other state.
 */
using UnityEngine;
using System;
using System.Collections;

using Priravex.BSM;

namespace Priravex.Common.UI
{
    public abstract class UIPopUpController : UIScreenController
    {
        [Header("PopUp Parameters")]
        public PopUpType popUpType;
        public Animator animator;

        public string showTriggerName;
        public string hideTriggerName;
        public string closeTriggerName;

        public float delayToNotifyShow;
        /// <summary>
        /// Seconds the object stays active after a hide or close trigger, so the exit animation can
        /// play.
        /// </summary>
        public float delayToChangeVisibilityAfterClose = 0.5f;
        
        public bool IsShowed { get; protected set; }

        /// <summary>
        /// These events are static, so a handler hears every pop-up and must check the argument to
        /// know which one fired.
        /// </summary>
        public static event Action<UIPopUpController> OnShowed;
        public static event Action<UIPopUpController> OnHidden;
        public static event Action<UIPopUpController> OnClosed;

        public virtual void Init(object data, bool forceInit = false)
        {
            if (!IsInitialized || forceInit)
            {
                // Data is applied before the base Init, so LoadData and InitControllers can
                // already read it.
                setData(data);
                base.Init(forceInit);
            }
        }

        protected override void LoadControllers()
        {
            base.LoadControllers();

            if (animator == null)
            {
                animator = GetComponentInChildren<Animator>(true);
            }
            
            if (animator != null)
            {
                animator.logWarnings = false;
            }
        }

        protected abstract void setData(object data);

        protected virtual void Update()
        {
            // Unity reports the Android back button as Escape, so this also handles the system
            // back key.
            if (Input.GetKeyDown(KeyCode.Escape))
                BackButtonActions();
        }

        public virtual void Preload()
        {
            PreloadActions();
        }

        public override void Show()
        {
            Show(null);
        }

        public virtual void Show(object data, bool forceInit = false)
        {
            if (!IsShowed)
            {
                TrackUIIteraction("open");
            }

            // Without forceInit, data passed to a pop-up that is already initialised is ignored,
            // because Init skips setData.
            Init(data, forceInit);
            IsShowed = true;
            // Runs before the notify coroutine starts, so the StopAllCoroutines call inside
            // callInOutAnimation cannot cancel that coroutine.
            ShowActions();

            if (delayToNotifyShow > 0)
            {
                StartCoroutine(NotifyShowCoroutine(delayToNotifyShow));
            }
            else
            {
                NotifyOnShowed();
            }
        }

        protected IEnumerator NotifyShowCoroutine(float delay)
        {
            yield return new WaitForSeconds(delay);

            NotifyOnShowed();
        }

        public override void Hide()
        {
            if (IsShowed)
            {
                TrackUIIteraction("hide");
            }

            IsShowed = false;
            HideActions();
            NotifyOnHidden();
        }

        public virtual void Close(bool clearQueue = false)
        {
            // Raycasts are disabled before anything else, so the pop-up stops taking input while
            // its close animation plays.
            Singleton<PopUpManagerImpl>.instance.enableRayCast(this, false);
            if (IsShowed)
            {
                TrackUIIteraction("close");
            }

            IsShowed = false;
            CloseActions();
            NotifyOnClosed();
            // The manager is told last, after the OnClosed subscribers have run.
            Singleton<PopUpManagerImpl>.instance.ClosePopUp(this, clearQueue);
        }

        protected virtual void ShowActions()
        {
            gameObject.SetActive(true);

            if (animator != null)
            {
                callInOutAnimation(showTriggerName, true, 0.5f);
            }
        }

        protected virtual void HideActions()
        {
            if (animator != null)
            {
                callInOutAnimation(hideTriggerName, false, delayToChangeVisibilityAfterClose);
            }
            else
            {
                gameObject.SetActive(false);
            }
        }

        protected virtual void CloseActions()
        {
            if (animator != null)
            {
                callInOutAnimation(closeTriggerName, false, delayToChangeVisibilityAfterClose);
            }
            else
            {
                gameObject.SetActive(false);
            }
        }

        protected virtual void PreloadActions()
        {
            if (animator != null)
            {
                animator.enabled = true;
                // Leaves the animator disabled. callInOutAnimation enables it again before setting
                // a trigger.
                animator.enabled = false;
            }
        }

        protected override void BackButtonActions()
        {
            // Only a pop-up whose type is first in the manager's queue closes, so pop-ups further
            // back ignore the key.
            if (listenBackButtonActions && Singleton<PopUpManagerImpl>.instance.isFirstInQueue((int)popUpType))
            {
                Close();
            }
        }

        protected virtual void NotifyOnShowed()
        {
            if (OnShowed != null)
            {
                OnShowed(this);
            }
        }

        protected virtual void NotifyOnHidden()
        {
            if (OnHidden != null)
            {
                OnHidden(this);
            }
        }

        protected virtual void NotifyOnClosed()
        {
            if (OnClosed != null)
            {
                OnClosed(this);
            }
        }

        public override void TrackUIIteraction(string action)
        {
            if (Singleton<Priravex.BSM.AnalyticsManagerImpl>.instance != null)
            {
                string trackingScreen = UnityEngine.SceneManagement.SceneManager.GetActiveScene().name;
                string trackingElement = popUpType.ToString();
                string trackItemType = "PopUp";

                Singleton<Priravex.BSM.AnalyticsManagerImpl>.instance.TrackUIInteraction(action, trackingScreen, trackingElement, trackItemType);
            }
        }

        #region Animations
        protected void callInOutAnimation(string triggerName, bool show, float delay)
        {
            if (animator != null && !string.IsNullOrEmpty(triggerName))
            {
                // Also cancels a pending visibility change and any pending OnShowed notification,
                // so closing within delayToNotifyShow means OnShowed is never raised.
                StopAllCoroutines();
                StartCoroutine(changeVisibilityCoroutine(show, delay));
                animator.enabled = true;
                
                animator.SetTrigger(triggerName);
            }
            else
            {
                // Without a trigger name, visibility changes immediately and no delay applies.
                gameObject.SetActive(show);
            }
        }

        protected virtual void changeVisibility(bool visible)
        {
            gameObject.SetActive(visible);
        }

        protected IEnumerator changeVisibilityCoroutine(bool visible, float delay)
        {
            yield return new WaitForSeconds(delay);
            changeVisibility(visible);
        }
        #endregion
    }
}
