/*
 * Table wrapper for EffectSoundConfig rows. The constructor registers the two Text fields under
 * their schema names and passes a custom-keyed layout plus the caller's row factory to TableBase.
 * The accessors cast stored rows back to EffectSoundConfig.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using GameDBLibrary;

namespace ZalvaNex
{
	public class EffectSoundConfigTable : TableBase
	{
		public EffectSoundConfigTable(Func<string, RowBase> rowFactory) : base(EffectSoundConfigSchema.TableName, KeyType.Custom, null, rowFactory)
		{
			m_fields = new Dictionary<string, FieldBase>
			{
				{ EffectSoundConfigSchema.FieldfinishTrigger, new FieldBase(EffectSoundConfigSchema.FieldfinishTrigger, FieldType.Text, false, null)},
				{ EffectSoundConfigSchema.FieldstartTrigger, new FieldBase(EffectSoundConfigSchema.FieldstartTrigger, FieldType.Text, false, null)},
			};
		}

		public EffectSoundConfig GetByKey(string key)
		{
			return m_data[key] as EffectSoundConfig;
		}

		/// <summary>
		/// Returns false for an absent key, and also for a stored row that is not an
		/// EffectSoundConfig, because the as cast then yields null.
		/// </summary>
		public bool TryGetByKey(string key, out EffectSoundConfig row)
		{
			row = null;

			if (m_data.ContainsKey(key))
			{
				row = m_data[key] as EffectSoundConfig;

				return (row != null);
			}

			return false;
		}

		public Dictionary<string,EffectSoundConfig> GetRows()
		{
			return m_data.ToDictionary(entry => entry.Key, entry => (EffectSoundConfig)entry.Value);
		}
	}
}
