/*
 * Declares the TileMatchConfig table with KeyType.None and no key table, and registers its eight
 * columns as Booleans with no referenced table. GetByKey indexes m_data directly, TryGetByKey
 * checks for the key first, and GetRows copies every entry into a new dictionary of
 * TileMatchConfig.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using GameDBLibrary;

namespace ZalvaNex
{	
	public class TileMatchConfigTable : TableBase
	{
		public TileMatchConfigTable(Func<string, RowBase> rowFactory) : base(TileMatchConfigSchema.TableName, KeyType.None, null, rowFactory)
		{
			// Each dictionary key and its FieldBase name come from the same schema constant, so
			// the two cannot differ. The Boolean type here matches the bool conversion in
			// TileMatchConfig.
			m_fields = new Dictionary<string, FieldBase>() {
                {TileMatchConfigSchema.FieldbyAny, new FieldBase(TileMatchConfigSchema.FieldbyAny, FieldType.Boolean, false, null)},
                {TileMatchConfigSchema.FieldbyColor, new FieldBase(TileMatchConfigSchema.FieldbyColor, FieldType.Boolean, false, null)},
                {TileMatchConfigSchema.FieldByNeighbour, new FieldBase(TileMatchConfigSchema.FieldByNeighbour, FieldType.Boolean, false, null)},
                {TileMatchConfigSchema.FieldbyNone, new FieldBase(TileMatchConfigSchema.FieldbyNone, FieldType.Boolean, false, null)},
                {TileMatchConfigSchema.FieldbySource, new FieldBase(TileMatchConfigSchema.FieldbySource, FieldType.Boolean, false, null)},
                {TileMatchConfigSchema.FieldbyType, new FieldBase(TileMatchConfigSchema.FieldbyType, FieldType.Boolean, false, null)},
                {TileMatchConfigSchema.FieldbyTypeAndColor, new FieldBase(TileMatchConfigSchema.FieldbyTypeAndColor, FieldType.Boolean, false, null)},
                {TileMatchConfigSchema.FieldisFinderBlocker, new FieldBase(TileMatchConfigSchema.FieldisFinderBlocker, FieldType.Boolean, false, null)},
            };
		}
		
		public TileMatchConfig GetByKey(string key)
		{
			// No key check: a missing key is left to the m_data indexer, and the as cast gives
			// null for an entry of another type.
			return m_data[key] as TileMatchConfig;
		}
		
		public bool TryGetByKey(string key, out TileMatchConfig row)
		{
			row = null;
			// Checks for the key first, so an absent key gives false with row null and never
			// reaches the indexer.
			if (m_data.ContainsKey(key))
			{
				row = m_data[key] as TileMatchConfig;
				// A present key whose entry is not a TileMatchConfig still returns false.
				return row != null;
			}
			else
			{
				return false;
			} 
		}
		
		public Dictionary<string,TileMatchConfig> GetRows()
		{
			// A new dictionary on each call. The explicit cast throws InvalidCastException if any
			// entry has another type.
			return m_data.ToDictionary(entry => entry.Key, entry => (TileMatchConfig)entry.Value);
		}
	}
}
