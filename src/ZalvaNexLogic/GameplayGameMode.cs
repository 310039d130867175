/*
 * Describes how a gameplay mode sequences its turns. Each row, keyed by a GameMode key, stores
 * Turn keys for the board change, the loss and the win, plus an ordered list of turns. The KeyVal
 * properties read raw field values from the row, and the Val properties turn them into Turn rows
 * through the owning GameDB's TurnTable, so the Turn table must be loaded for them to resolve.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

namespace ZalvaNexLogic
{
	public class GameplayGameMode : GameDBLibrary.RowBase
	{
		GameDB m_gameDB;
		public GameplayGameMode(string key, GameDB gameDB)
			: base (key)
		{
			m_gameDB = gameDB;
		}

		/// <summary>
		/// Convert.ChangeType passes a null field value through as null for a string target, which
		/// the Turn accessor below treats as no turn.
		/// </summary>
		public string changeBoardTurnKeyVal { get { return (string)Convert.ChangeType(GetValue(GameplayGameModeSchema.FieldchangeBoardTurn), typeof(string)); } }
		public Turn changeBoardTurnVal { get { return changeBoardTurnKeyVal == null ? null : m_gameDB.TurnTable.GetByKey(changeBoardTurnKeyVal); } }
		public string loseTurnKeyVal { get { return (string)Convert.ChangeType(GetValue(GameplayGameModeSchema.FieldloseTurn), typeof(string)); } }
		public Turn loseTurnVal { get { return loseTurnKeyVal == null ? null : m_gameDB.TurnTable.GetByKey(loseTurnKeyVal); } }
		/// <summary>
		/// The as cast gives null when the stored value is not a List&lt;object&gt;, and Select
		/// then throws ArgumentNullException.
		/// </summary>
		public List<string> turnsKeyVal { get { return (GetValue(GameplayGameModeSchema.Fieldturns) as List<object>).Select(objVal => (string)Convert.ChangeType(objVal, typeof(string))).ToList(); } }
		/// <summary>
		/// Keys are resolved in order and null keys stay as null entries, so ["A", null] maps to
		/// [Turn A, null] and indexes match turnsKeyVal.
		/// </summary>
		public List<Turn> turnsVal { get { return turnsKeyVal.Select(key => key == null ? (Turn)null : m_gameDB.TurnTable.GetByKey(key)).ToList(); } }
		public string winTurnKeyVal { get { return (string)Convert.ChangeType(GetValue(GameplayGameModeSchema.FieldwinTurn), typeof(string)); } }
		public Turn winTurnVal { get { return winTurnKeyVal == null ? null : m_gameDB.TurnTable.GetByKey(winTurnKeyVal); } }



	}
	public static class GameplayGameModeSchema
	{
		public static string TableName = "GameplayGameMode";
		public static string FieldchangeBoardTurn = "changeBoardTurn";
		public static string FieldloseTurn = "loseTurn";
		public static string Fieldturns = "turns";
		public static string FieldwinTurn = "winTurn";
		public static string KeyGameplayDefault = "GameplayDefault";
		public static string KeyMultiBoard = "MultiBoard";

	}

	public class GameplayGameModeTable : GameDBLibrary.TableBase
	{
		/// <summary>
		/// ForeignKey with "GameMode" means row keys name GameMode rows, which is why the key
		/// constants repeat GameModeSchema's.
		/// </summary>
		public GameplayGameModeTable(Func<string, GameDBLibrary.RowBase> rowFactory)
			: base(GameplayGameModeSchema.TableName, GameDBLibrary.KeyType.ForeignKey, "GameMode", rowFactory)
		{
			// The third argument is true only for turns, the one field the row reads as a list;
			// every field names Turn as the table its strings point into.
			m_fields = new Dictionary<string, GameDBLibrary.FieldBase>()
			{
				 { GameplayGameModeSchema.FieldchangeBoardTurn, new GameDBLibrary.FieldBase(GameplayGameModeSchema.FieldchangeBoardTurn, GameDBLibrary.FieldType.String, false, "Turn") }
				,{ GameplayGameModeSchema.FieldloseTurn, new GameDBLibrary.FieldBase(GameplayGameModeSchema.FieldloseTurn, GameDBLibrary.FieldType.String, false, "Turn") }
				,{ GameplayGameModeSchema.Fieldturns, new GameDBLibrary.FieldBase(GameplayGameModeSchema.Fieldturns, GameDBLibrary.FieldType.String, true, "Turn") }
				,{ GameplayGameModeSchema.FieldwinTurn, new GameDBLibrary.FieldBase(GameplayGameModeSchema.FieldwinTurn, GameDBLibrary.FieldType.String, false, "Turn") }
			};
		}

		public GameplayGameMode GetByKey(string key)
		{
			return m_data[key] as GameplayGameMode;
		}

		public bool TryGetByKey(string key, out GameplayGameMode row)
		{
			row = null;

			if (m_data.ContainsKey(key))
			{
				row = m_data[key] as GameplayGameMode;
				return row != null;
			}

			return false;
		}

		public Dictionary<string, GameplayGameMode> GetRows()
		{
			return m_data.ToDictionary(entry => entry.Key, entry => (GameplayGameMode) entry.Value);
		}
	}
}
