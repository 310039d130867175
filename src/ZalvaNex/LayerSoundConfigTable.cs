/*
 * Typed table for LayerSoundConfig rows. Its keys have no reference table, and it declares two
 * non-null string fields. Lookups cast the stored rows to LayerSoundConfig.
 */
using GameDBLibrary;
using System;
using System.Collections.Generic;
using System.Linq;

namespace ZalvaNex
{
	public class LayerSoundConfigTable : TableBase
	{	
	    /// <summary>
	    /// KeyType.None with a null reference table lets keys stand alone, unlike the
	    /// Layer-referenced tables. LayerTable's soundConfig field points at this table by the same
	    /// name string.
	    /// </summary>
	    public LayerSoundConfigTable(Func<string, RowBase> rowFactory)
            : base(LayerSoundConfigSchema.TableName, KeyType.None, null, rowFactory)
        {
            m_fields = new Dictionary<string, FieldBase>()
			{
					{ LayerSoundConfigSchema.FielddestroyTrigger, new FieldBase(LayerSoundConfigSchema.FielddestroyTrigger, FieldType.String, false, null) },
					{ LayerSoundConfigSchema.FieldshowTrigger, new FieldBase(LayerSoundConfigSchema.FieldshowTrigger, FieldType.String, false, null) },
			};
        }
		
		public LayerSoundConfig GetByKey(string key)
		{
 			return m_data[key] as LayerSoundConfig;
		}
		
		/// <summary>
		/// Returns false with a null row when the key is absent or holds a row of another type.
		/// </summary>
		public bool TryGetByKey(string key, out LayerSoundConfig row)
		{
			row = null;
			if (m_data.ContainsKey(key))
			{
				row = m_data[key] as LayerSoundConfig;
				return row != null;
			}

			return false;
		}
		
		public Dictionary<string, LayerSoundConfig> GetRows()
		{
			// Throws InvalidCastException if any stored row is not a LayerSoundConfig. Each call
			// allocates a new dictionary.
			return m_data.ToDictionary(entry => entry.Key, entry => (LayerSoundConfig)entry.Value);
		}
	}
}
