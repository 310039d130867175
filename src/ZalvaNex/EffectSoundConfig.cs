/*
 * Row type for the EffectSoundConfig table: it keeps the GameDB it is given and exposes
 * finishTrigger and startTrigger as strings, converting what GetValue returns through
 * Convert.ChangeType.
 */
using System;
using GameDBLibrary;

namespace ZalvaNex
{
	public class EffectSoundConfig : RowBase
	{
		private GameDB m_gameDB;

		public EffectSoundConfig(string key,GameDB gameDB) : base(key)
		{
			m_gameDB = gameDB;
		}

		public string finishTriggerVal { get { return (string)Convert.ChangeType(GetValue(EffectSoundConfigSchema.FieldfinishTrigger), typeof(string)); }}
		public string startTriggerVal { get { return (string)Convert.ChangeType(GetValue(EffectSoundConfigSchema.FieldstartTrigger), typeof(string)); }}
	}
}
