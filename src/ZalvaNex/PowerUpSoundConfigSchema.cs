/*
 * Describes the sound configuration table that PowerUp rows point to through their soundConfig
 * key. Each row holds two string triggers, one for actions and one for activation. The table
 * registers them under an unkeyed schema and provides typed lookups.
 */
using System;
using System.Collections.Generic;
using GameDBLibrary;
using UnityEngine;
using System.Linq;
using Priravex.Common.UI;
using Priravex.QUASALOR;


namespace ZalvaNex
{
	public static class PowerUpSoundConfigSchema
	{
		public static string TableName = "PowerUpSoundConfig";
		public static string FieldactionsTrigger = "actionsTrigger";
		public static string FieldactivateTrigger = "activateTrigger";
		/// <summary>
		/// These are row key constants, and each value equals the name after the Key prefix.
		/// </summary>
		public static string KeyPowerUpExplosiveSC = "PowerUpExplosiveSC";
		public static string KeyPowerUpHorizontalSC = "PowerUpHorizontalSC";
		public static string KeyPowerUpVerticalSC = "PowerUpVerticalSC";
	}
	
	public class PowerUpSoundConfig : RowBase
	{
		GameDB m_gameDB;
		
		public PowerUpSoundConfig(string key, GameDB gameDB) : base(key)
		{
			m_gameDB = gameDB;
		}
		
		public string actionsTriggerVal
		{
			// A null stored value comes back as null, not as an empty string.
			get { return Convert.ChangeType(GetValue(PowerUpSoundConfigSchema.FieldactionsTrigger), typeof(string)) as string; }
		}
		public string activateTriggerVal
		{
			get { return Convert.ChangeType(GetValue(PowerUpSoundConfigSchema.FieldactivateTrigger), typeof(string)) as string; }
		}
	}

	public class PowerUpSoundConfigTable : TableBase
	{
		public PowerUpSoundConfigTable(Func<string, RowBase> rowFactory) : base(PowerUpSoundConfigSchema.TableName, KeyType.NotKeyed, null, rowFactory)
		{
			m_fields = new Dictionary<string, FieldBase>
			{
				{ PowerUpSoundConfigSchema.FieldactionsTrigger, new FieldBase(PowerUpSoundConfigSchema.FieldactionsTrigger, FieldType.String, false, default(string))},
				{ PowerUpSoundConfigSchema.FieldactivateTrigger, new FieldBase(PowerUpSoundConfigSchema.FieldactivateTrigger, FieldType.String, false, default(string))},
			};
		}

		public PowerUpSoundConfig GetByKey(string key)
		{
			// Indexes m_data directly; TryGetByKey checks ContainsKey first, for keys that may be
			// absent.
			return m_data[key] as PowerUpSoundConfig;
		}
		
		public bool TryGetByKey(string key, out PowerUpSoundConfig row)
		{
			row = null;
			if (m_data.ContainsKey(key))
			{
				row = m_data[key] as PowerUpSoundConfig;
				// Returns false for a missing key or for a row of another type, and row stays null
				// in both cases.
				return row != null;
			}

			return false;
		}
		
		public Dictionary<string, PowerUpSoundConfig> GetRows()
		{
			return m_data.ToDictionary(entry => entry.Key, entry => (PowerUpSoundConfig)entry.Value);
		}
	}
}
