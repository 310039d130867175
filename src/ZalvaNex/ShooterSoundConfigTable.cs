/*
 * Declares the ShooterSoundConfig table with key type kNone and no parent table. It has five
 * string fields, one per trigger, all flagged false. The class gives typed access to the rows, and
 * Shooter rows reach it through their soundConfig key and GetByKey.
 */
using GameDBLibrary;
using UnityEngine;
using System.Collections.Generic;
using System.Linq;
using System;

namespace ZalvaNex
{
	public class ShooterSoundConfigTable : TableBase
	{
		public ShooterSoundConfigTable (Func<string, RowBase> rowFactory) : base (ShooterSoundConfigSchema.TableName, KeyType.kNone, null, rowFactory)
		{
			m_fields = new Dictionary<string, FieldBase> ( );
			m_fields.Add (ShooterSoundConfigSchema.FieldpartyTimeShotTrigger, new FieldBase (ShooterSoundConfigSchema.FieldpartyTimeShotTrigger, FieldType.kString, false, null));
			m_fields.Add (ShooterSoundConfigSchema.FieldpowerUpShotTrigger, new FieldBase (ShooterSoundConfigSchema.FieldpowerUpShotTrigger, FieldType.kString, false, null));
			m_fields.Add (ShooterSoundConfigSchema.FieldshotTrigger, new FieldBase (ShooterSoundConfigSchema.FieldshotTrigger, FieldType.kString, false, null));
			m_fields.Add (ShooterSoundConfigSchema.FieldshowTrigger, new FieldBase (ShooterSoundConfigSchema.FieldshowTrigger, FieldType.kString, false, null));
			m_fields.Add (ShooterSoundConfigSchema.FieldswapBallTrigger, new FieldBase (ShooterSoundConfigSchema.FieldswapBallTrigger, FieldType.kString, false, null));
		}

		/// <summary>
		/// No presence check is made here, so a missing key is handled by m_data's indexer; a row
		/// of another type comes back null.
		/// </summary>
		public ShooterSoundConfig GetByKey (string key)
		{
			return m_data [key] as ShooterSoundConfig;
		}

		public bool TryGetByKey (string key, out ShooterSoundConfig row)
		{
			row = null;
			if (m_data.ContainsKey (key)) {
				row = m_data [key] as ShooterSoundConfig;
				return row != null;
			}
			return false;
		}

		/// <summary>
		/// Builds a new dictionary on each call with a hard cast, so a row of another type throws
		/// InvalidCastException instead of becoming null.
		/// </summary>
		public Dictionary<string, ShooterSoundConfig> GetRows ( )
		{
			return m_data.ToDictionary (entry => entry.Key, entry => (ShooterSoundConfig)entry.Value);
		}
	}
}
