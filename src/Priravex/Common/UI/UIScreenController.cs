/*
 * Base for full screens. Show, Hide, TrackUIIteraction and BackButtonActions are empty hooks for
 * subclasses, and listenBackButtonActions lets a subclass opt into back-button handling. The sound
 * helpers forward to the sound manager. TrackUIButtonIteraction reports a button action with the
 * active scene name and this object's name.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

namespace Priravex.Common.UI
{
    public class UIScreenController : UIController
    {
        [Header("Screen Parameters")]
        public bool listenBackButtonActions;

        public virtual void Show()
        {

        }

        public virtual void Hide()
        {

        }

        public void PlaySoundFx(string eventName)
        {
            Singleton<SoundManagerImpl>.instance.PlaySound(eventName);
        }

        public virtual void TrackUIIteraction(string action)
        {

        }

        public void TrackUIButtonIteraction(string action)
        {
            // Tracking is skipped when no analytics manager instance exists.
            if (Singleton<Priravex.BSM.AnalyticsManagerImpl>.instance != null)
            {
                string trackingScreen = UnityEngine.SceneManagement.SceneManager.GetActiveScene().name;
                // The element is identified by the GameObject name, so renaming the object changes
                // what is reported.
                string trackingElement = this.gameObject.name;
                string trackItemType = "Button";

                Singleton<Priravex.BSM.AnalyticsManagerImpl>.instance.TrackUIInteraction(action, trackingScreen, 
                    trackingElement, trackItemType);
            }
        }

        public void PlayShowSoundFx(bool playBuildSound = false)
        {
            // The build-appear sound plays instead of the normal appear sound, not alongside it.
            if (playBuildSound) {
                Singleton<SoundManagerImpl>.instance.PlayUIBuildAppearSound();
            }
            else {
                Singleton<SoundManagerImpl>.instance.PlayUIAppearSound();
            }
        }

        public void PlayCloseSoundFx()
        {
            Singleton<SoundManagerImpl>.instance.PlayUIDisappearSound();
        }

        public void PlayButtonBackSound()
        {
            Singleton<SoundManagerImpl>.instance.PlayCloseSound();
        }

        public void PlayButtonForwardSound()
        {
            Singleton<SoundManagerImpl>.instance.PlayClickSound();
        }

        protected virtual void BackButtonActions()
        {

        }
    }
}
