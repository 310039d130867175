/*
 * Gives typed access to the MissionStar table. It is registered with KeyType.None and no prefix,
 * declares three Int32 fields and one RowRef, and its lookups cast stored rows to MissionStar.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using GameDBLibrary;

namespace ZalvaNex
{
	public class MissionStarTable : TableBase
	{
		public MissionStarTable(System.Func<string, RowBase> rowFactory) : base(MissionStarSchema.TableName, KeyType.None, null, rowFactory)
		{
			// The RowRef target keeps the spelling "RewardPropability", the same name MissionStar
			// uses for the GameDB table it resolves the key through.
			m_fields = new Dictionary<string, FieldBase>
			{
				{ MissionStarSchema.Fieldamount, new FieldBase(MissionStarSchema.Fieldamount, FieldType.Int32, false, null) },
				{ MissionStarSchema.Fieldindex, new FieldBase(MissionStarSchema.Fieldindex, FieldType.Int32, false, null) },
				{ MissionStarSchema.Fieldrepetitions, new FieldBase(MissionStarSchema.Fieldrepetitions, FieldType.Int32, false, null) },
				{ MissionStarSchema.FieldrewardProbability, new FieldBase(MissionStarSchema.FieldrewardProbability, FieldType.RowRef, false, "RewardPropability") },
			};
		}


		public MissionStar GetByKey(string key)
		{
			return m_data[key] as MissionStar;
		}

		public bool TryGetByKey(string key, out MissionStar row)
		{
			row = null;
			if (m_data.ContainsKey(key))
			{
				row = m_data[key] as MissionStar;

				return row != null;
			}

			return false;
		}
		/// <summary>
		/// Each call builds a fresh dictionary, so adding or removing entries in the result leaves
		/// the table unchanged. Rows of another type map to null.
		/// </summary>
		public Dictionary<string ,MissionStar> GetRows()
		{
			return m_data.ToDictionary(entry => entry.Key, entry => entry.Value as MissionStar);
		
		}
	}
}
