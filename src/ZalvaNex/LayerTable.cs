/*
 * Typed table for Layer rows, with keys of KeyType.None. It declares twelve fields: four plain
 * values, two booleans, a string, an enum and four object references. Lookups cast the stored rows
 * to Layer.
 */
using GameDBLibrary;
using System;
using System.Collections.Generic;
using System.Linq;

namespace ZalvaNex
{
	public class LayerTable : TableBase
	{	
	    public LayerTable(Func<string, RowBase> rowFactory)
            : base(LayerSchema.TableName, KeyType.None, null, rowFactory)
        {
            // For ObjectReference fields, the last argument names the target table as a literal
            // string, so it must match that table's registered name exactly. The Enum field
            // instead passes the enum Type.
            m_fields = new Dictionary<string, FieldBase>()
			{
					{ LayerSchema.FieldanimationConfig, new FieldBase(LayerSchema.FieldanimationConfig, FieldType.ObjectReference, false, "LayerAnimationCondig") },
					{ LayerSchema.FielddamageConfig, new FieldBase(LayerSchema.FielddamageConfig, FieldType.ObjectReference, false, "TileDamageConfig") },
					{ LayerSchema.FielddelayToDestroy, new FieldBase(LayerSchema.FielddelayToDestroy, FieldType.Float, false, null) },
					{ LayerSchema.FieldeffectConfig, new FieldBase(LayerSchema.FieldeffectConfig, FieldType.ObjectReference, false, "LayerEffectConfig") },
					{ LayerSchema.Fieldhealth, new FieldBase(LayerSchema.Fieldhealth, FieldType.Int, false, null) },
					{ LayerSchema.FieldhideShadow, new FieldBase(LayerSchema.FieldhideShadow, FieldType.Boolean, false, null) },
					{ LayerSchema.FieldisMultiple, new FieldBase(LayerSchema.FieldisMultiple, FieldType.Boolean, false, null) },
					{ LayerSchema.FieldmatchConfig, new FieldBase(LayerSchema.FieldmatchConfig, FieldType.ObjectReference, false, "TileMatchConfig") },
					{ LayerSchema.FieldresourcePath, new FieldBase(LayerSchema.FieldresourcePath, FieldType.String, false, null) },
					{ LayerSchema.Fieldscore, new FieldBase(LayerSchema.Fieldscore, FieldType.Float, false, null) },
					{ LayerSchema.FieldsoundConfig, new FieldBase(LayerSchema.FieldsoundConfig, FieldType.ObjectReference, false, "LayerSoundConfig") },
					{ LayerSchema.Fieldtype, new FieldBase(LayerSchema.Fieldtype, FieldType.Enum, false, typeof(Priravex.QUASALOR.LayerType)) },
			};
        }
		
		public Layer GetByKey(string key)
		{
 			return m_data[key] as Layer;
		}
		
		/// <summary>
		/// Returns false when the key is absent or maps to a row that is not a Layer.
		/// </summary>
		public bool TryGetByKey(string key, out Layer row)
		{
			row = null;
			if (m_data.ContainsKey(key))
			{
				row = m_data[key] as Layer;
				return row != null;
			}

			return false;
		}
		
		public Dictionary<string, Layer> GetRows()
		{
			// The cast throws if any entry is not a Layer.
			return m_data.ToDictionary(entry => entry.Key, entry => (Layer)entry.Value);
		}
	}
}
