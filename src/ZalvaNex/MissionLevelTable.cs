/*
 * Gives typed access to the MissionLevel table. The constructor registers it with KeyType.Prefix
 * and "Level" and declares its three fields, and the lookups cast stored rows to MissionLevel.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using GameDBLibrary;

namespace ZalvaNex
{
	public class MissionLevelTable : TableBase
	{
		public MissionLevelTable(System.Func<string, RowBase> rowFactory) : base(MissionLevelSchema.TableName, KeyType.Prefix, "Level", rowFactory)
		{
			// The last FieldBase argument names the table a RowRef points into, here "Recipe" and
			// "Tile", which MissionLevel resolves through RecipeTable and TileTable.
			m_fields = new Dictionary<string, FieldBase>
			{
				{ MissionLevelSchema.Fieldindex, new FieldBase(MissionLevelSchema.Fieldindex, FieldType.Int32, false, null) },
				{ MissionLevelSchema.FieldrecipeUnlocked, new FieldBase(MissionLevelSchema.FieldrecipeUnlocked, FieldType.RowRef, false, "Recipe") },
				{ MissionLevelSchema.FieldtileUnlocked, new FieldBase(MissionLevelSchema.FieldtileUnlocked, FieldType.RowRef, false, "Tile") },
			};
		}


		public MissionLevel GetByKey(string key)
		{
			return m_data[key] as MissionLevel;
		}

		public bool TryGetByKey(string key, out MissionLevel row)
		{
			row = null;
			if (m_data.ContainsKey(key))
			{
				row = m_data[key] as MissionLevel;

				return row != null;
			}

			return false;
		}
		/// <summary>
		/// Builds a new dictionary on each call. A row that is not a MissionLevel stays in it with
		/// a null value instead of being dropped.
		/// </summary>
		public Dictionary<string ,MissionLevel> GetRows()
		{
			return m_data.ToDictionary(entry => entry.Key, entry => entry.Value as MissionLevel);
		
		}
	}
}
