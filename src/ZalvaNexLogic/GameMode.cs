/*
 * Defines the GameMode table: string-keyed rows with no fields, whose keys the gameplay and
 * metagame mode tables reuse as their foreign keys.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

namespace ZalvaNexLogic
{
	public class GameMode : GameDBLibrary.RowBase
	{
		GameDB m_gameDB;
		public GameMode(string key, GameDB gameDB)
			: base (key)
		{
			m_gameDB = gameDB;
		}
	}
	public static class GameModeSchema
	{
		public static string TableName = "GameMode";
		public static string KeyGameplayDefault = "GameplayDefault";
		public static string KeyMetaGameDefault = "MetaGameDefault";
		public static string KeyMultiBoard = "MultiBoard";

	}

	public class GameModeTable : GameDBLibrary.TableBase
	{
		public GameModeTable(Func<string, GameDBLibrary.RowBase> rowFactory)
			: base(GameModeSchema.TableName, GameDBLibrary.KeyType.String, null, rowFactory)
		{
			m_fields = new Dictionary<string, GameDBLibrary.FieldBase>()
			{
			};
		}

		public GameMode GetByKey(string key)
		{
			// No presence check here, unlike TryGetByKey; a stored row of another type comes back
			// as null through the as cast.
			return m_data[key] as GameMode;
		}

		public bool TryGetByKey(string key, out GameMode row)
		{
			row = null;

			if (m_data.ContainsKey(key))
			{
				row = m_data[key] as GameMode;
				return row != null;
			}

			return false;
		}

		public Dictionary<string, GameMode> GetRows()
		{
			// Builds a fresh dictionary on every call, and the hard cast throws
			// InvalidCastException on any row that is not a GameMode.
			return m_data.ToDictionary(entry => entry.Key, entry => (GameMode) entry.Value);
		}
	}
}
