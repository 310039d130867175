/*
 * Gives typed access to the PlayerFtue table, which has one string field, ftueStepId.
 * PlayerFtueTable registers that field with its base and looks rows up by key, and PlayerFtue rows
 * read it back through GetValue.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using GameDBLibrary;

namespace ZalvaNex 
{
	public class PlayerFtue : RowBase
	{
		private GameDB m_gameDB;
		public PlayerFtue (string key, GameDB gameDB) : base(key) 
		{
			m_gameDB = gameDB;
		}
				public string ftueStepIdVal
		{
			get { return (string)Convert.ChangeType(GetValue(PlayerFtueSchema.FieldftueStepId), typeof(string)); }
		}

	}

	public static class PlayerFtueSchema 
	{
		public static string TableName 					= "PlayerFtue";
		public static string FieldftueStepId 					= "ftueStepId";
	}

	public class PlayerFtueTable : TableBase
	{
		public PlayerFtueTable (Func< String, RowBase> rowFactory) : base(PlayerFtueSchema.TableName, KeyType.Production, null, rowFactory)
		{
			m_fields = new Dictionary<string, FieldBase>
			{
				{PlayerFtueSchema.FieldftueStepId, new FieldBase(PlayerFtueSchema.FieldftueStepId, FieldType.String, false, null)},
			};
		}
		public PlayerFtue GetByKey(string key)
		{
			return m_data[key] as PlayerFtue;
		}
		
		/// <summary>
		/// Returns false both when the key is absent and when the stored row is not a PlayerFtue,
		/// so a true result always comes with a non-null row.
		/// </summary>
		public bool TryGetByKey(string key, out PlayerFtue row)
		{
			row = null;
			if (m_data.ContainsKey(key))
			{
				row = m_data [key] as PlayerFtue;
				return row != null;
			}

			return false;
		}

		public Dictionary<string, PlayerFtue> GetRows()
		{
			return m_data.ToDictionary (entry => entry.Key,
				entry => (PlayerFtue)entry.Value);
		}
	}
}
