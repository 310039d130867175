/*
 * Gives typed access to the PlayerLeaderboard table. The constructor registers its single int
 * field, stars, and the lookups cast the rows that the base class stores to PlayerLeaderboard.
 */
using System;
using GameDBLibrary;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

namespace ZalvaNex
{
	public class PlayerLeaderboardTable : TableBase
	{
		public PlayerLeaderboardTable(Func<string, RowBase> rowFactory) : base(PlayerLeaderboardSchema.TableName, KeyType.Composite_Single, "Player", rowFactory)
		{
			m_fields = new Dictionary<string, FieldBase>
				       {
					       {PlayerLeaderboardSchema.Fieldstars, new FieldBase(PlayerLeaderboardSchema.Fieldstars, FieldType.Int, false, null)},
				       };
		}

		public PlayerLeaderboard GetByKey(string key)
		{
			// There is no presence check here, unlike TryGetByKey. The `as` cast yields null when
			// the stored row is of another type.
			return m_data[key] as PlayerLeaderboard;
		}

		public bool TryGetByKey(string key, out PlayerLeaderboard row)
		{
			row = null;
			if (m_data.ContainsKey(key))
			{
				row = m_data[key] as PlayerLeaderboard;
				return (row != null);
			}

			return false;
		}
		
		public Dictionary<string, PlayerLeaderboard> GetRows()
		{
			// The hard cast throws InvalidCastException on a row of another type, where GetByKey
			// would return null instead.
			return m_data.ToDictionary(entry => entry.Key,
										entry => (PlayerLeaderboard) entry.Value);
		}
	}
}
