/*
 * Declares the Player table as an unkeyed table with one string field, gameName, and provides
 * lookups that cast stored rows to Player.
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
	public class PlayerTable : TableBase
	{
		public PlayerTable(Func<string, RowBase> rowFactory) : base(PlayerSchema.TableName, KeyType.NotKeyed, null, rowFactory)
		{
			m_fields = new Dictionary<string, FieldBase>
			{
				{ PlayerSchema.FieldgameName, new FieldBase(PlayerSchema.FieldgameName, FieldType.String, false, default(string))},
			};
		}

		public Player GetByKey(string key)
		{
			// Indexes m_data without a ContainsKey check, and the as cast gives null when the
			// stored row is not a Player.
			return m_data[key] as Player;
		}
		
		public bool TryGetByKey(string key, out Player row)
		{
			row = null;
			if (m_data.ContainsKey(key))
			{
				row = m_data[key] as Player;
				return row != null;
			}

			return false;
		}
		
		public Dictionary<string, Player> GetRows()
		{
			return m_data.ToDictionary(entry => entry.Key, entry => (Player)entry.Value);
		}
	}
}
