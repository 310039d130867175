/*
 * Row that returns the destroyTrigger and showTrigger strings of a sound config entry. Each value
 * is fetched with GetValue and passed through Convert.ChangeType.
 */
using GameDBLibrary;

namespace ZalvaNex
{
	public class LayerSoundConfig : RowBase
	{
		private GameDB m_gameDB;

		public LayerSoundConfig(string key, GameDB gameDB)
			: base(key)
		{
			m_gameDB = gameDB;
		}

		public string destroyTriggerVal
		{
			get
			{
				// Convert.ChangeType returns null for a null value because string is a reference
				// type.
				return (string)System.Convert.ChangeType(GetValue(LayerSoundConfigSchema.FielddestroyTrigger), typeof(string));
			}
		}

		public string showTriggerVal
		{
			get
			{
				return (string)System.Convert.ChangeType(GetValue(LayerSoundConfigSchema.FieldshowTrigger), typeof(string));
			}
		}
	}
}
