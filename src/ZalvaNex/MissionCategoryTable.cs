/*
 * Gives typed access to the MissionCategory table. It is registered with KeyType.None, no prefix
 * and an empty field set, and its lookups cast rows from m_data to MissionCategory.
 */
using System.Collections.Generic;
using System.Linq;
using GameDBLibrary;

namespace ZalvaNex
{
	public class MissionCategoryTable : TableBase
	{
		public MissionCategoryTable(System.Func<string, RowBase> rowFactory) : base(MissionCategorySchema.TableName, KeyType.None, null, rowFactory)
		{
			m_fields = new Dictionary<string, FieldBase>();
		}


		public MissionCategory GetByKey(string key)
		{
			return m_data[key] as MissionCategory;
		}

		/// <summary>
		/// Returns false both when the key is absent and when the stored row is not a
		/// MissionCategory, so a true result always comes with a non-null row.
		/// </summary>
		public bool TryGetByKey(string key, out MissionCategory row)
		{
			row = null;
			if (m_data.ContainsKey(key))
			{
				row = m_data[key] as MissionCategory;

				return row != null;
			}

			return false;
		}
		public Dictionary<string ,MissionCategory> GetRows()
		{
			return m_data.ToDictionary(entry => entry.Key, entry => entry.Value as MissionCategory);
		
		}
	}
}
