/*
 * Registers WinConditionClearColumns as a single-keyed child of WinCondition with an empty field
 * map, and returns its rows typed as WinConditionClearColumns.
 */
using System.Collections.Generic;
using GameDBLibrary;
using System;
using System.Linq;

namespace ZalvaNex
{
    public class WinConditionClearColumnsTable : TableBase
    {
		public WinConditionClearColumnsTable(Func<string, RowBase> rowFactory) : base(WinConditionClearColumnsSchema.TableName, GameDBLibrary.KeyType.SingleKey, "WinCondition", rowFactory)
		{
			this.m_fields = new Dictionary<string, FieldBase>
			{ 
			};
		}

		public WinConditionClearColumns GetByKey(string key)
		{
			return m_data[key] as WinConditionClearColumns;
		}

		public bool TryGetByKey(string key, out WinConditionClearColumns row)
		{ 
			row = null;
			
			if (m_data.ContainsKey(key))
			{
				row = (WinConditionClearColumns) GetByKey(key);
				return row != null;
			}

			return false;
		}

		public Dictionary<string, WinConditionClearColumns> GetRows()
		{
			// The explicit cast here throws InvalidCastException if any stored row is of another
			// type, unlike the as cast in GetByKey.
			return m_data.ToDictionary(entry => entry.Key, entry => (WinConditionClearColumns) entry.Value);
		}
    }
}
