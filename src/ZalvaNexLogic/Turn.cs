using System;
using System.Collections.Generic;

namespace ZalvaNexLogic
{
	/// <summary>
	/// Holds only a key; the fields of a Turn are not read yet.
	/// </summary>
	public class Turn : GameDBLibrary.RowBase
	{
		GameDB m_gameDB;
		public Turn(string key, GameDB gameDB)
			: base (key)
		{
			m_gameDB = gameDB;
		}
	}
	public static class TurnSchema
	{
		public static string TableName = "Turn";

	}

	public class TurnTable : GameDBLibrary.TableBase
	{
		public TurnTable(Func<string, GameDBLibrary.RowBase> rowFactory)
			: base(TurnSchema.TableName, GameDBLibrary.KeyType.String, null, rowFactory)
		{
			m_fields = new Dictionary<string, GameDBLibrary.FieldBase>()
			{
			};
		}

		public Turn GetByKey(string key)
		{
			return m_data[key] as Turn;
		}
	}
}
