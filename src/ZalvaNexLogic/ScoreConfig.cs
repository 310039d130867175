/*
 * Typed access to the ScoreConfig table of the logic database: the table declares no fields, the
 * given factory builds its rows, and GetByKey returns the row stored under a key as a ScoreConfig.
 */
using System;
using System.Collections.Generic;

namespace ZalvaNexLogic
{
	/// <summary>
	/// Holds only a key; the fields of a ScoreConfig are not read yet.
	/// </summary>
	public class ScoreConfig : GameDBLibrary.RowBase
	{
		GameDB m_gameDB;
		public ScoreConfig(string key, GameDB gameDB)
			: base (key)
		{
			m_gameDB = gameDB;
		}
	}
	public static class ScoreConfigSchema
	{
		public static string TableName = "ScoreConfig";

	}

	public class ScoreConfigTable : GameDBLibrary.TableBase
	{
		public ScoreConfigTable(Func<string, GameDBLibrary.RowBase> rowFactory)
			: base(ScoreConfigSchema.TableName, GameDBLibrary.KeyType.String, null, rowFactory)
		{
			m_fields = new Dictionary<string, GameDBLibrary.FieldBase>()
			{
			};
		}

		public ScoreConfig GetByKey(string key)
		{
			// The as cast gives null when the row stored under the key is not a ScoreConfig, for
			// example when the row factory built another type.
			return m_data[key] as ScoreConfig;
		}
	}
}
