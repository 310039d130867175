/*
 * Exposes the five sound trigger names of a ShooterSoundConfig row as strings. Each property reads
 * the row's value for its field and converts it anew on every access.
 */
using GameDBLibrary;

namespace ZalvaNex
{
	public class ShooterSoundConfig : RowBase
	{
		private GameDB m_gameDB;

		public ShooterSoundConfig (string key, GameDB gameDB) : base (key)
		{
			m_gameDB = gameDB;
		}

		public string partyTimeShotTriggerVal
		{
			get
			{
				// A null stored value stays null, because Convert.ChangeType returns null for null
				// input when the target is a reference type, and the as cast passes it through.
				return System.Convert.ChangeType (GetValue(ShooterSoundConfigSchema.FieldpartyTimeShotTrigger), typeof(string)) as string;
			}
		}
		public string powerUpShotTriggerVal
		{
			get
			{
				return System.Convert.ChangeType (GetValue(ShooterSoundConfigSchema.FieldpowerUpShotTrigger), typeof(string)) as string;
			}
		}
		public string shotTriggerVal
		{
			get
			{
				return System.Convert.ChangeType (GetValue(ShooterSoundConfigSchema.FieldshotTrigger), typeof(string)) as string;
			}
		}
		public string showTriggerVal
		{
			get
			{
				return System.Convert.ChangeType (GetValue(ShooterSoundConfigSchema.FieldshowTrigger), typeof(string)) as string;
			}
		}
		public string swapBallTriggerVal
		{
			get
			{
				return System.Convert.ChangeType (GetValue(ShooterSoundConfigSchema.FieldswapBallTrigger), typeof(string)) as string;
			}
		}
	}
}
