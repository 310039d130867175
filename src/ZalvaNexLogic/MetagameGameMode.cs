/*
 * Holds the metagame side of a game mode: each row, keyed by a GameMode key, names an
 * initialization Turn and an ordered list of Turns, and its accessors resolve those keys through
 * the owning GameDB's TurnTable.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

namespace ZalvaNexLogic
{
	public class MetagameGameMode : GameDBLibrary.RowBase
	{
		GameDB m_gameDB;
		public MetagameGameMode(string key, GameDB gameDB)
			: base (key)
		{
			m_gameDB = gameDB;
		}

		public string InitializationTurnKeyVal { get { return (string)Convert.ChangeType(GetValue(MetagameGameModeSchema.FieldInitializationTurn), typeof(string)); } }
		/// <summary>
		/// A null key gives a null Turn without touching TurnTable; a non-null key goes straight to
		/// GetByKey with no presence check.
		/// </summary>
		public Turn InitializationTurnVal { get { return InitializationTurnKeyVal == null ? null : m_gameDB.TurnTable.GetByKey(InitializationTurnKeyVal); } }
		public List<string> turnsKeyVal { get { return (GetValue(MetagameGameModeSchema.Fieldturns) as List<object>).Select(objVal => (string)Convert.ChangeType(objVal, typeof(string))).ToList(); } }
		/// <summary>
		/// Order and null entries from turnsKeyVal are kept, so positions in both lists match.
		/// </summary>
		public List<Turn> turnsVal { get { return turnsKeyVal.Select(key => key == null ? (Turn)null : m_gameDB.TurnTable.GetByKey(key)).ToList(); } }
	}
	public static class MetagameGameModeSchema
	{
		public static string TableName = "MetagameGameMode";
		public static string FieldInitializationTurn = "InitializationTurn";
		public static string Fieldturns = "turns";
		public static string KeyMetaGameDefault = "MetaGameDefault";

	}

	public class MetagameGameModeTable : GameDBLibrary.TableBase
	{
		/// <summary>
		/// Shares its key space with GameplayGameModeTable, since both point at GameMode, so the
		/// same mode key can have a row in each.
		/// </summary>
		public MetagameGameModeTable(Func<string, GameDBLibrary.RowBase> rowFactory)
			: base(MetagameGameModeSchema.TableName, GameDBLibrary.KeyType.ForeignKey, "GameMode", rowFactory)
		{
			m_fields = new Dictionary<string, GameDBLibrary.FieldBase>()
			{
				 { MetagameGameModeSchema.FieldInitializationTurn, new GameDBLibrary.FieldBase(MetagameGameModeSchema.FieldInitializationTurn, GameDBLibrary.FieldType.String, false, "Turn") }
				,{ MetagameGameModeSchema.Fieldturns, new GameDBLibrary.FieldBase(MetagameGameModeSchema.Fieldturns, GameDBLibrary.FieldType.String, true, "Turn") }
			};
		}

		public MetagameGameMode GetByKey(string key)
		{
			return m_data[key] as MetagameGameMode;
		}

		/// <summary>
		/// Returns false both for a missing key and for a stored row that is not a
		/// MetagameGameMode.
		/// </summary>
		public bool TryGetByKey(string key, out MetagameGameMode row)
		{
			row = null;

			if (m_data.ContainsKey(key))
			{
				row = m_data[key] as MetagameGameMode;
				return row != null;
			}

			return false;
		}

		public Dictionary<string, MetagameGameMode> GetRows()
		{
			return m_data.ToDictionary(entry => entry.Key, entry => (MetagameGameMode) entry.Value);
		}
	}
}
