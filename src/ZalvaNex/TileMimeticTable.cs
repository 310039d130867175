/*
 * Declares TileMimetic as a table keyed with KeyType.Enumerated against "Tile", with one Float
 * column, matchDelay, which TileMimetic.matchDelayVal reads as a float. Lookups follow the same
 * pattern as the other tables: GetByKey is unchecked, TryGetByKey is checked, and GetRows copies
 * and casts every entry.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using GameDBLibrary;

namespace ZalvaNex
{	
	public class TileMimeticTable : TableBase
	{
		public TileMimeticTable(Func<string, RowBase> rowFactory) : base(TileMimeticSchema.TableName, KeyType.Enumerated, "Tile", rowFactory)
		{
			m_fields = new Dictionary<string, FieldBase>() {
                {TileMimeticSchema.FieldmatchDelay, new FieldBase(TileMimeticSchema.FieldmatchDelay, FieldType.Float, false, null)},
            };
		}
		
		public TileMimetic GetByKey(string key)
		{
			return m_data[key] as TileMimetic;
		}
		
		public bool TryGetByKey(string key, out TileMimetic row)
		{
			row = null;
			if (m_data.ContainsKey(key))
			{
				row = m_data[key] as TileMimetic;
				// A key that is present still returns false when its entry is not a TileMimetic.
				return row != null;
			}
			else
			{
				return false;
			} 
		}
		
		public Dictionary<string,TileMimetic> GetRows()
		{
			// The explicit cast throws if any stored entry is of another type.
			return m_data.ToDictionary(entry => entry.Key, entry => (TileMimetic)entry.Value);
		}
	}
}
