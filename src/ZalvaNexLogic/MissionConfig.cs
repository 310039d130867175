/*
 * Holds mission tuning values as typed scalars in string-keyed rows, with one key constant. Each
 * accessor reads the raw field value and converts it with Convert.ChangeType, so the stored form
 * may differ from the declared type as long as it converts. The table declares matching Bool, Int
 * and Float field types for the same names.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

namespace ZalvaNexLogic
{
	public class MissionConfig : GameDBLibrary.RowBase
	{
		GameDB m_gameDB;
		public MissionConfig(string key, GameDB gameDB)
			: base (key)
		{
			m_gameDB = gameDB;
		}

		/// <summary>
		/// Convert.ChangeType throws InvalidCastException when the stored value is null, because
		/// bool, int and float are value types, so a row missing one of these fields fails on read
		/// instead of returning a default.
		/// </summary>
		public bool autoFillSkipedVal { get { return (bool)Convert.ChangeType(GetValue(MissionConfigSchema.FieldautoFillSkiped), typeof(bool)); } }
		/// <summary>
		/// A fractional stored number is rounded to the nearest integer with ties going to even:
		/// 3.7 gives 4, and 2.5 gives 2.
		/// </summary>
		public int fillMissionAmountVal { get { return (int)Convert.ChangeType(GetValue(MissionConfigSchema.FieldfillMissionAmount), typeof(int)); } }
		public int maxActiveMissionsVal { get { return (int)Convert.ChangeType(GetValue(MissionConfigSchema.FieldmaxActiveMissions), typeof(int)); } }
		public int maxMissionsSkipVal { get { return (int)Convert.ChangeType(GetValue(MissionConfigSchema.FieldmaxMissionsSkip), typeof(int)); } }
		public int minLevelToUnlockVal { get { return (int)Convert.ChangeType(GetValue(MissionConfigSchema.FieldminLevelToUnlock), typeof(int)); } }
		public bool missionEnabledVal { get { return (bool)Convert.ChangeType(GetValue(MissionConfigSchema.FieldmissionEnabled), typeof(bool)); } }
		/// <summary>
		/// Stored as float, so a double source narrows to single precision here.
		/// </summary>
		public float newMissionCooldownVal { get { return (float)Convert.ChangeType(GetValue(MissionConfigSchema.FieldnewMissionCooldown), typeof(float)); } }
		public float skipCooldownVal { get { return (float)Convert.ChangeType(GetValue(MissionConfigSchema.FieldskipCooldown), typeof(float)); } }



	}
	public static class MissionConfigSchema
	{
		public static string TableName = "MissionConfig";
		public static string FieldautoFillSkiped = "autoFillSkiped";
		public static string FieldfillMissionAmount = "fillMissionAmount";
		public static string FieldmaxActiveMissions = "maxActiveMissions";
		public static string FieldmaxMissionsSkip = "maxMissionsSkip";
		public static string FieldminLevelToUnlock = "minLevelToUnlock";
		public static string FieldmissionEnabled = "missionEnabled";
		public static string FieldnewMissionCooldown = "newMissionCooldown";
		public static string FieldskipCooldown = "skipCooldown";
		/// <summary>
		/// Row key constant only; having it does not make a row with this key exist, so TryGetByKey
		/// is the lookup that tolerates its absence.
		/// </summary>
		public static string Keydefault = "default";

	}

	public class MissionConfigTable : GameDBLibrary.TableBase
	{
		public MissionConfigTable(Func<string, GameDBLibrary.RowBase> rowFactory)
			: base(MissionConfigSchema.TableName, GameDBLibrary.KeyType.String, null, rowFactory)
		{
			// These scalar fields pass a null reference table, unlike the Turn-key fields of the
			// game mode tables, and false as the third argument, which only the turns list fields
			// set to true.
			m_fields = new Dictionary<string, GameDBLibrary.FieldBase>()
			{
			     { MissionConfigSchema.FieldautoFillSkiped, new GameDBLibrary.FieldBase(MissionConfigSchema.FieldautoFillSkiped, GameDBLibrary.FieldType.Bool, false, (string)null) }
				,{ MissionConfigSchema.FieldfillMissionAmount, new GameDBLibrary.FieldBase(MissionConfigSchema.FieldfillMissionAmount, GameDBLibrary.FieldType.Int, false, (string)null) }
				,{ MissionConfigSchema.FieldmaxActiveMissions, new GameDBLibrary.FieldBase(MissionConfigSchema.FieldmaxActiveMissions, GameDBLibrary.FieldType.Int, false, (string)null) }
				,{ MissionConfigSchema.FieldmaxMissionsSkip, new GameDBLibrary.FieldBase(MissionConfigSchema.FieldmaxMissionsSkip, GameDBLibrary.FieldType.Int, false, (string)null) }
				,{ MissionConfigSchema.FieldminLevelToUnlock, new GameDBLibrary.FieldBase(MissionConfigSchema.FieldminLevelToUnlock, GameDBLibrary.FieldType.Int, false, (string)null) }
				,{ MissionConfigSchema.FieldmissionEnabled, new GameDBLibrary.FieldBase(MissionConfigSchema.FieldmissionEnabled, GameDBLibrary.FieldType.Bool, false, (string)null) }
				,{ MissionConfigSchema.FieldnewMissionCooldown, new GameDBLibrary.FieldBase(MissionConfigSchema.FieldnewMissionCooldown, GameDBLibrary.FieldType.Float, false, (string)null) }
				,{ MissionConfigSchema.FieldskipCooldown, new GameDBLibrary.FieldBase(MissionConfigSchema.FieldskipCooldown, GameDBLibrary.FieldType.Float, false, (string)null) }
			};
		}

		public MissionConfig GetByKey(string key)
		{
			// Indexes m_data directly, so a key absent from it fails as that collection's indexer
			// does; use TryGetByKey for keys that may be missing.
			return m_data[key] as MissionConfig;
		}

		public bool TryGetByKey(string key, out MissionConfig row)
		{
			row = null;

			if (m_data.ContainsKey(key))
			{
				row = m_data[key] as MissionConfig;
				return row != null;
			}

			return false;
		}

		public Dictionary<string, MissionConfig> GetRows()
		{
			return m_data.ToDictionary(entry => entry.Key, entry => (MissionConfig) entry.Value);
		}
	}
}
