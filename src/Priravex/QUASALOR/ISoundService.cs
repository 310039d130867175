/*
 * Contract for playing sounds and music by id, with a separate enable flag for each.
 */
namespace Priravex.QUASALOR
{
	public interface ISoundService
	{
		bool SoundEnabled { get; set; }
		bool MusicEnabled { get; set; }
		void PlaySound(string soundId);
		void PlayMusic(string musicId);
	}
}
