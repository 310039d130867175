/*
 * Defines the PlayerLevel table with a primary key and six fields, and returns its rows typed as
 * PlayerLevel. Rows come from the rowFactory passed to the base constructor, and the lookups only
 * cast what the base class holds.
 */
using System;
using GameDBLibrary;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

namespace ZalvaNex
{
	public class PlayerLevelTable : TableBase
	{
		public PlayerLevelTable(Func<string, RowBase> rowFactory) : base(PlayerLevelSchema.TableName, KeyType.Primary, null, rowFactory)
		{
			// For ForeignKey fields the fourth argument names the referenced table; for all other
			// fields it is null. A duplicate key in this initializer throws ArgumentException when
			// the table is constructed.
			m_fields = new Dictionary<string, FieldBase>
				       {
					       {PlayerLevelSchema.FieldisCompleted, new FieldBase(PlayerLevelSchema.FieldisCompleted, FieldType.Bool, false, null)},
					       {PlayerLevelSchema.FieldlevelId, new FieldBase(PlayerLevelSchema.FieldlevelId, FieldType.String, false, null)},
					       {PlayerLevelSchema.FieldplayerId, new FieldBase(PlayerLevelSchema.FieldplayerId, FieldType.ForeignKey, false, "Player")},
					       {PlayerLevelSchema.Fieldscore, new FieldBase(PlayerLevelSchema.Fieldscore, FieldType.Float, false, null)},
					       {PlayerLevelSchema.Fieldstars, new FieldBase(PlayerLevelSchema.Fieldstars, FieldType.Int, false, null)},
					       {PlayerLevelSchema.FieldtimesPlayed, new FieldBase(PlayerLevelSchema.FieldtimesPlayed, FieldType.Int, false, null)},
				       };
		}

		public PlayerLevel GetByKey(string key)
		{
			return m_data[key] as PlayerLevel;
		}

		public bool TryGetByKey(string key, out PlayerLevel row)
		{
			row = null;
			// Returns false both for a missing key and for a stored row that is not a PlayerLevel,
			// and leaves row null in both cases.
			if (m_data.ContainsKey(key))
			{
				row = m_data[key] as PlayerLevel;
				return (row != null);
			}

			return false;
		}
		
		public Dictionary<string, PlayerLevel> GetRows()
		{
			return m_data.ToDictionary(entry => entry.Key,
										entry => (PlayerLevel) entry.Value);
		}
	}
}
