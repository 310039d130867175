/*
 * Registers WinConditionCleanBoard as a single-keyed table whose parent is WinCondition, with no
 * fields of its own, and gives typed row lookups.
 */
using System.Collections.Generic;
using GameDBLibrary;
using System;
using System.Linq;

namespace ZalvaNex
{
    public class WinConditionCleanBoardTable : TableBase
    {
		public WinConditionCleanBoardTable(Func<string, RowBase> rowFactory) : base(WinConditionCleanBoardSchema.TableName, GameDBLibrary.KeyType.SingleKey, "WinCondition", rowFactory)
		{
			// The field map stays empty, so this table declares no columns of its own.
			this.m_fields = new Dictionary<string, FieldBase>
			{ 
			};
		}

		public WinConditionCleanBoard GetByKey(string key)
		{
			return m_data[key] as WinConditionCleanBoard;
		}

		public bool TryGetByKey(string key, out WinConditionCleanBoard row)
		{ 
			row = null;
			
			if (m_data.ContainsKey(key))
			{
				row = (WinConditionCleanBoard) GetByKey(key);
				return row != null;
			}

			return false;
		}

		public Dictionary<string, WinConditionCleanBoard> GetRows()
		{
			return m_data.ToDictionary(entry => entry.Key, entry => (WinConditionCleanBoard) entry.Value);
		}
    }
}
