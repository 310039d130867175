/*
 * Defines the PlayerPlace table under a primary key, with placeId and playerId as foreign keys to
 * Place and Player plus an int state. It casts the base class's rows to PlayerPlace for lookup.
 */
using System;
using GameDBLibrary;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

namespace ZalvaNex
{
	public class PlayerPlaceTable : TableBase
	{
		public PlayerPlaceTable(Func<string, RowBase> rowFactory) : base(PlayerPlaceSchema.TableName, KeyType.Primary, null, rowFactory)
		{
			m_fields = new Dictionary<string, FieldBase>
				       {
					       {PlayerPlaceSchema.FieldplaceId, new FieldBase(PlayerPlaceSchema.FieldplaceId, FieldType.ForeignKey, false, "Place")},
					       {PlayerPlaceSchema.FieldplayerId, new FieldBase(PlayerPlaceSchema.FieldplayerId, FieldType.ForeignKey, false, "Player")},
					       {PlayerPlaceSchema.Fieldstate, new FieldBase(PlayerPlaceSchema.Fieldstate, FieldType.Int, false, null)},
				       };
		}

		public PlayerPlace GetByKey(string key)
		{
			// A stored row of another type gives null here rather than an exception.
			return m_data[key] as PlayerPlace;
		}

		public bool TryGetByKey(string key, out PlayerPlace row)
		{
			row = null;
			if (m_data.ContainsKey(key))
			{
				row = m_data[key] as PlayerPlace;
				return (row != null);
			}

			return false;
		}
		
		public Dictionary<string, PlayerPlace> GetRows()
		{
			// Builds a fresh dictionary on each call, so its cost grows with the number of rows.
			return m_data.ToDictionary(entry => entry.Key,
										entry => (PlayerPlace) entry.Value);
		}
	}
}
