/*
 * Declares the TileMoreLess table, keyed with KeyType.Enumerated against "Tile", and gives typed
 * lookups on its rows. The six columns are registered under the same schema constants that
 * TileMoreLess reads, so a row's getters and the table's field list always agree on the names.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using GameDBLibrary;

namespace ZalvaNex
{	
	public class TileMoreLessTable : TableBase
	{
		public TileMoreLessTable(Func<string, RowBase> rowFactory) : base(TileMoreLessSchema.TableName, KeyType.Enumerated, "Tile", rowFactory)
		{
			// The declared types match the row class conversions: Integer for amount, Boolean for
			// isPositive, and String for the four trigger columns. None of them refers to another
			// table.
			m_fields = new Dictionary<string, FieldBase>() {
                {TileMoreLessSchema.Fieldamount, new FieldBase(TileMoreLessSchema.Fieldamount, FieldType.Integer, false, null)},
                {TileMoreLessSchema.FieldgoToLessTrigger, new FieldBase(TileMoreLessSchema.FieldgoToLessTrigger, FieldType.String, false, null)},
                {TileMoreLessSchema.FieldgoToMoreTrigger, new FieldBase(TileMoreLessSchema.FieldgoToMoreTrigger, FieldType.String, false, null)},
                {TileMoreLessSchema.FieldisPositive, new FieldBase(TileMoreLessSchema.FieldisPositive, FieldType.Boolean, false, null)},
                {TileMoreLessSchema.FieldstartLessTrigger, new FieldBase(TileMoreLessSchema.FieldstartLessTrigger, FieldType.String, false, null)},
                {TileMoreLessSchema.FieldstartMoreTrigger, new FieldBase(TileMoreLessSchema.FieldstartMoreTrigger, FieldType.String, false, null)},
            };
		}
		
		public TileMoreLess GetByKey(string key)
		{
			// An unchecked lookup. An entry of another type gives null, and a missing key is left
			// to the m_data indexer.
			return m_data[key] as TileMoreLess;
		}
		
		/// <summary>
		/// Use this when the key may be absent. It returns false with row null, whether the key is
		/// missing or its entry has another type.
		/// </summary>
		public bool TryGetByKey(string key, out TileMoreLess row)
		{
			row = null;
			if (m_data.ContainsKey(key))
			{
				row = m_data[key] as TileMoreLess;
				return row != null;
			}
			else
			{
				return false;
			} 
		}
		
		public Dictionary<string,TileMoreLess> GetRows()
		{
			// A fresh dictionary on each call, so removing or adding entries in it does not touch
			// m_data. The cast throws on any entry that is not a TileMoreLess.
			return m_data.ToDictionary(entry => entry.Key, entry => (TileMoreLess)entry.Value);
		}
	}
}
