/*
 * Gives typed access to the rows of the TileEffectDamageBySource table. The constructor passes the
 * table name to TableBase with KeyType.None and no key table, then fills m_fields with the four
 * columns named in TileEffectDamageBySourceSchema. Row objects come from the rowFactory callback
 * and live in the inherited m_data, which this class only reads. GetByKey, TryGetByKey and GetRows
 * each cast m_data entries to TileEffectDamageBySource.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using GameDBLibrary;

namespace ZalvaNex
{	
	public class TileEffectDamageBySourceTable : TableBase
	{
		public TileEffectDamageBySourceTable(Func<string, RowBase> rowFactory) : base(TileEffectDamageBySourceSchema.TableName, KeyType.None, null, rowFactory)
		{
			// The last FieldBase argument names the table that an EnumeratedTable column refers to
			// ("Effect" or "Tile"), and is null for the Boolean column.
			m_fields = new Dictionary<string, FieldBase>() {
                {TileEffectDamageBySourceSchema.FieldeffectId, new FieldBase(TileEffectDamageBySourceSchema.FieldeffectId, FieldType.EnumeratedTable, false, "Effect")},
                {TileEffectDamageBySourceSchema.FieldremoveDestroyEffect, new FieldBase(TileEffectDamageBySourceSchema.FieldremoveDestroyEffect, FieldType.Boolean, false, null)},
                {TileEffectDamageBySourceSchema.FieldsourceId, new FieldBase(TileEffectDamageBySourceSchema.FieldsourceId, FieldType.EnumeratedTable, false, "Tile")},
                {TileEffectDamageBySourceSchema.FieldtileId, new FieldBase(TileEffectDamageBySourceSchema.FieldtileId, FieldType.EnumeratedTable, false, "Tile")},
            };
		}
		
		/// <summary>
		/// Indexes m_data without checking for the key first, so a missing key is left to that
		/// indexer. An entry of another row type gives null through the as cast.
		/// </summary>
		public TileEffectDamageBySource GetByKey(string key)
		{
			return m_data[key] as TileEffectDamageBySource;
		}
		
		/// <summary>
		/// Returns true only when the key exists and its entry is a TileEffectDamageBySource. In
		/// every other case row stays null and the result is false.
		/// </summary>
		public bool TryGetByKey(string key, out TileEffectDamageBySource row)
		{
			row = null;
			if (m_data.ContainsKey(key))
			{
				row = m_data[key] as TileEffectDamageBySource;
				return row != null;
			}
			else
			{
				return false;
			} 
		}
		
		public Dictionary<string,TileEffectDamageBySource> GetRows()
		{
			// Builds a new dictionary on each call, so adding or removing entries in it leaves
			// m_data unchanged, though the row objects are shared. The explicit cast throws
			// InvalidCastException on any entry of another type, where GetByKey would give null
			// instead.
			return m_data.ToDictionary(entry => entry.Key, entry => (TileEffectDamageBySource)entry.Value);
		}
	}
}
