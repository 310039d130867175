/*
 * Table wrapper for Effect rows that follows the same pattern as EffectSoundConfigTable. It
 * declares eight typed fields, two of which reference other tables by name, and it offers keyed
 * and bulk access that casts rows to Effect.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using GameDBLibrary;

namespace ZalvaNex
{
	public class EffectTable : TableBase
	{
		public EffectTable(Func<string, RowBase> rowFactory) : base(EffectSchema.TableName, KeyType.Custom, null, rowFactory)
		{
			m_fields = new Dictionary<string, FieldBase>
			{
				{ EffectSchema.FieldcameraShakeConfig, new FieldBase(EffectSchema.FieldcameraShakeConfig, FieldType.Reference, false, "CameraShakeConfig")},
				{ EffectSchema.Fielddelay, new FieldBase(EffectSchema.Fielddelay, FieldType.Float, false, null)},
				{ EffectSchema.FieldisWinConditionEffect, new FieldBase(EffectSchema.FieldisWinConditionEffect, FieldType.Bool, false, null)},
				{ EffectSchema.Fieldloop, new FieldBase(EffectSchema.Fieldloop, FieldType.Bool, false, null)},
				{ EffectSchema.FieldresourcePath, new FieldBase(EffectSchema.FieldresourcePath, FieldType.Text, false, null)},
				{ EffectSchema.FieldsoundConfig, new FieldBase(EffectSchema.FieldsoundConfig, FieldType.Reference, false, "EffectSoundConfig")},
				{ EffectSchema.Fieldtime, new FieldBase(EffectSchema.Fieldtime, FieldType.Float, false, null)},
				{ EffectSchema.Fieldunparented, new FieldBase(EffectSchema.Fieldunparented, FieldType.Bool, false, null)},
			};
		}

		public Effect GetByKey(string key)
		{
			// Indexes m_data without a presence check, so an absent key is left to that
			// collection's indexer. A present row of another type comes back as null.
			return m_data[key] as Effect;
		}

		public bool TryGetByKey(string key, out Effect row)
		{
			row = null;

			if (m_data.ContainsKey(key))
			{
				row = m_data[key] as Effect;

				return (row != null);
			}

			return false;
		}

		public Dictionary<string,Effect> GetRows()
		{
			// Builds a new dictionary on every call. The explicit cast throws InvalidCastException
			// if any stored row is not an Effect, unlike the as casts above.
			return m_data.ToDictionary(entry => entry.Key, entry => (Effect)entry.Value);
		}
	}
}
