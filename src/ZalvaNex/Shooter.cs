/*
 * Exposes a Shooter row's two string fields and turns its sound-config key into a row from the
 * ShooterSoundConfigTable of the GameDB passed at construction.
 */
using GameDBLibrary;

namespace ZalvaNex
{
	public class Shooter : RowBase
	{
		private GameDB m_gameDB;

		public Shooter (string key, GameDB gameDB) : base (key)
		{
			m_gameDB = gameDB;
		}

		public string resourcePathVal
		{
			get
			{
				return System.Convert.ChangeType (GetValue(ShooterSchema.FieldresourcePath), typeof(string)) as string;
			}
		}
		public string soundConfigKeyVal
		{
			get
			{
				return System.Convert.ChangeType (GetValue(ShooterSchema.FieldsoundConfig), typeof(string)) as string;
			}
		}

		/// <summary>
		/// Looks the row up again on every read; a null key gives null without a lookup.
		/// </summary>
		public ShooterSoundConfig soundConfigVal
		{
			get
			{
				return soundConfigKeyVal != null ? m_gameDB.ShooterSoundConfigTable.GetByKey(soundConfigKeyVal) : (ShooterSoundConfig) null;
			}
		}
	}
}
