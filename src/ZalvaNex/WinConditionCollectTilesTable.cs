/*
 * Registers WinConditionCollectTiles as a single-keyed child of WinCondition with two enum fields,
 * and offers typed lookups of its rows.
 */
using System.Collections.Generic;
using GameDBLibrary;
using System;
using System.Linq;

namespace ZalvaNex
{
    public class WinConditionCollectTilesTable : TableBase
    {
		public WinConditionCollectTilesTable(Func<string, RowBase> rowFactory) : base(WinConditionCollectTilesSchema.TableName, GameDBLibrary.KeyType.SingleKey, "WinCondition", rowFactory)
		{
			// Both fields pass true as the third argument, unlike the other tables' fields, and
			// the row reads them as lists; each element must be a TileColor or TileType value.
			this.m_fields = new Dictionary<string, FieldBase>
			{ 
				{ WinConditionCollectTilesSchema.FieldtileColors, new FieldBase(WinConditionCollectTilesSchema.FieldtileColors, FieldType.Enum, true, typeof(Priravex.QUASALOR.TileColor)) },
				{ WinConditionCollectTilesSchema.FieldtileTypes, new FieldBase(WinConditionCollectTilesSchema.FieldtileTypes, FieldType.Enum, true, typeof(Priravex.QUASALOR.TileType)) },
			};
		}

		public WinConditionCollectTiles GetByKey(string key)
		{
			return m_data[key] as WinConditionCollectTiles;
		}

		public bool TryGetByKey(string key, out WinConditionCollectTiles row)
		{ 
			// row starts as null, so every false return leaves the out parameter null.
			row = null;
			
			if (m_data.ContainsKey(key))
			{
				row = (WinConditionCollectTiles) GetByKey(key);
				return row != null;
			}

			return false;
		}

		public Dictionary<string, WinConditionCollectTiles> GetRows()
		{
			return m_data.ToDictionary(entry => entry.Key, entry => (WinConditionCollectTiles) entry.Value);
		}
    }
}
