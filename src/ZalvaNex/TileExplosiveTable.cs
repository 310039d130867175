/*
 * Declares the TileExplosive table and gives typed lookups on its rows. Unlike the KeyType.None
 * tables, it passes KeyType.Enumerated with "Tile" to TableBase. Its three columns are plain
 * numbers with no referenced table.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using GameDBLibrary;

namespace ZalvaNex
{	
	public class TileExplosiveTable : TableBase
	{
		public TileExplosiveTable(Func<string, RowBase> rowFactory) : base(TileExplosiveSchema.TableName, KeyType.Enumerated, "Tile", rowFactory)
		{
			// The declared types match the conversions in TileExplosive: Integer for damageVal,
			// and Float for delayVal and rangeVal.
			m_fields = new Dictionary<string, FieldBase>() {
                {TileExplosiveSchema.Fielddamage, new FieldBase(TileExplosiveSchema.Fielddamage, FieldType.Integer, false, null)},
                {TileExplosiveSchema.Fielddelay, new FieldBase(TileExplosiveSchema.Fielddelay, FieldType.Float, false, null)},
                {TileExplosiveSchema.Fieldrange, new FieldBase(TileExplosiveSchema.Fieldrange, FieldType.Float, false, null)},
            };
		}
		
		public TileExplosive GetByKey(string key)
		{
			// Unchecked lookup: a missing key is left to the m_data indexer, and an entry of
			// another type gives null.
			return m_data[key] as TileExplosive;
		}
		
		public bool TryGetByKey(string key, out TileExplosive row)
		{
			row = null;
			if (m_data.ContainsKey(key))
			{
				row = m_data[key] as TileExplosive;
				// False either when the key is absent or when its entry is not a TileExplosive,
				// and row is null in both cases.
				return row != null;
			}
			else
			{
				return false;
			} 
		}
		
		public Dictionary<string,TileExplosive> GetRows()
		{
			// Copies the entries into a new dictionary. The explicit cast throws if any entry is
			// not a TileExplosive.
			return m_data.ToDictionary(entry => entry.Key, entry => (TileExplosive)entry.Value);
		}
	}
}
