/*
 * Defines the PlayerPendingUnlock table under a primary key, with a player foreign key, an int
 * timeStamp and a float timeToUnlock. It casts the base class's rows to PlayerPendingUnlock for
 * lookup.
 */
using System;
using GameDBLibrary;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

namespace ZalvaNex
{
	public class PlayerPendingUnlockTable : TableBase
	{
		public PlayerPendingUnlockTable(Func<string, RowBase> rowFactory) : base(PlayerPendingUnlockSchema.TableName, KeyType.Primary, null, rowFactory)
		{
			// Each FieldType here matches the type that PlayerPendingUnlock converts that field
			// to.
			m_fields = new Dictionary<string, FieldBase>
				       {
					       {PlayerPendingUnlockSchema.FieldplayerId, new FieldBase(PlayerPendingUnlockSchema.FieldplayerId, FieldType.ForeignKey, false, "Player")},
					       {PlayerPendingUnlockSchema.FieldtimeStamp, new FieldBase(PlayerPendingUnlockSchema.FieldtimeStamp, FieldType.Int, false, null)},
					       {PlayerPendingUnlockSchema.FieldtimeToUnlock, new FieldBase(PlayerPendingUnlockSchema.FieldtimeToUnlock, FieldType.Float, false, null)},
				       };
		}

		public PlayerPendingUnlock GetByKey(string key)
		{
			return m_data[key] as PlayerPendingUnlock;
		}

		public bool TryGetByKey(string key, out PlayerPendingUnlock row)
		{
			// Cleared first so that the out value is null on every false return.
			row = null;
			if (m_data.ContainsKey(key))
			{
				row = m_data[key] as PlayerPendingUnlock;
				return (row != null);
			}

			return false;
		}
		
		public Dictionary<string, PlayerPendingUnlock> GetRows()
		{
			// Creates a new dictionary on each call, and throws InvalidCastException if any row is
			// of another type.
			return m_data.ToDictionary(entry => entry.Key,
										entry => (PlayerPendingUnlock) entry.Value);
		}
	}
}
