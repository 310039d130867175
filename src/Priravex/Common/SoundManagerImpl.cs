/*
 * Routes named sound events through two independent mute flags, one for effects and one for music.
 * Each convenience method passes a fixed event-name constant to PlaySound or PlayMusic. Muting
 * effects therefore silences every UI sound, while the menu and gameplay music depend only on the
 * music flag.
 */
namespace Priravex.Common
{
    /// <summary>
    /// Posts sound events by name: effects unless effects are muted, music unless music is muted.
    /// This build has no audio output: posting only hands the event to the game's Debug.Log, which
    /// DEBUG_ON keeps silent.
    /// </summary>
    public class SoundManagerImpl : Manager
    {
        public const string MENU_MUSIC = "Play_Music_Menu";
        public const string GAMEPLAY_MUSIC = "Play_Music_Gameplay";
        public const string UI_APPEAR = "Play_UI_Appear";
        public const string UI_BUILD_APPEAR = "Play_UI_Build_Appear";
        public const string UI_DISAPPEAR = "Play_UI_Disappear";
        public const string UI_CLOSE = "Play_UI_Close";
        public const string UI_CLICK = "Play_UI_Click";

        /// <summary>
        /// Both flags start false, so everything posts until MuteMusic or MuteFx is called.
        /// </summary>
        protected bool musicMuted;
        protected bool fxMuted;

        public void PlaySound(string eventName)
        {
            if (!fxMuted)
            {
                // The prefix uses the runtime type name, so a subclass logs under its own name.
                Debug.Log("[" + GetType().Name + "] Sound: " + eventName);
            }
        }

        public void PlayMenuMusic()
        {
            PlayMusic(MENU_MUSIC);
        }

        public void PlayGamePlayMusic()
        {
            PlayMusic(GAMEPLAY_MUSIC);
        }

        protected void PlayMusic(string eventName)
        {
            if (!musicMuted)
            {
                Debug.Log("[" + GetType().Name + "] Music: " + eventName);
            }
        }

        /// <summary>
        /// This only sets the flag for later calls; it stops nothing that was already posted.
        /// </summary>
        public void MuteMusic(bool mute)
        {
            musicMuted = mute;
        }

        public void MuteFx(bool mute)
        {
            fxMuted = mute;
        }

        public void PlayUIAppearSound()
        {
            PlaySound(UI_APPEAR);
        }

        public void PlayUIBuildAppearSound()
        {
            PlaySound(UI_BUILD_APPEAR);
        }

        public void PlayUIDisappearSound()
        {
            PlaySound(UI_DISAPPEAR);
        }

        public void PlayCloseSound()
        {
            PlaySound(UI_CLOSE);
        }

        public void PlayClickSound()
        {
            PlaySound(UI_CLICK);
        }
    }
}
