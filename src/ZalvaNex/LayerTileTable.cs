/*
 * Typed table for LayerTile rows, keyed by reference to the Layer table. It declares no fields, so
 * its rows carry only keys.
 */
using GameDBLibrary;
using System;
using System.Collections.Generic;
using System.Linq;

namespace ZalvaNex
{
	public class LayerTileTable : TableBase
	{	
	    public LayerTileTable(Func<string, RowBase> rowFactory)
            : base(LayerTileSchema.TableName, KeyType.Reference, LayerSchema.TableName, rowFactory)
        {
            // The field map is empty, so rows hold no values beyond their keys.
            m_fields = new Dictionary<string, FieldBase>()
			{
			};

            
        }
		
		public LayerTile GetByKey(string key)
		{
 			return m_data[key] as LayerTile;
		}
		
		/// <summary>
		/// Returns false with a null row when the key is missing or the stored row is not a
		/// LayerTile.
		/// </summary>
		public bool TryGetByKey(string key, out LayerTile row)
		{
			row = null;
			if (m_data.ContainsKey(key))
			{
				row = m_data[key] as LayerTile;
				return row != null;
			}

			return false;
		}
		
		public Dictionary<string, LayerTile> GetRows()
		{
			// Throws InvalidCastException if a stored row is of another type.
			return m_data.ToDictionary(entry => entry.Key, entry => (LayerTile)entry.Value);
		}
	}
}
