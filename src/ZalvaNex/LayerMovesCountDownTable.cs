/*
 * Wraps the shared table base as a typed table for LayerMovesCountDown rows. Its keys refer to the
 * Layer table, and it declares a single int field. GetByKey, TryGetByKey and GetRows cast the
 * stored rows to the row type.
 */
using GameDBLibrary;
using System;
using System.Collections.Generic;
using System.Linq;

namespace ZalvaNex
{
	public class LayerMovesCountDownTable : TableBase
	{	
	    public LayerMovesCountDownTable(Func<string, RowBase> rowFactory)
            : base(LayerMovesCountDownSchema.TableName, KeyType.Reference, LayerSchema.TableName, rowFactory)
        {
            // The field map is set after the base constructor runs. It declares only "amount", a
            // non-null int read through the row.
            m_fields = new Dictionary<string, FieldBase>()
			{
					{ LayerMovesCountDownSchema.Fieldamount, new FieldBase(LayerMovesCountDownSchema.Fieldamount, FieldType.Int, false, null) },
			};
        }
		
		public LayerMovesCountDown GetByKey(string key)
		{
 			return m_data[key] as LayerMovesCountDown;
		}
		
		/// <summary>
		/// Returns false both for a missing key and for a stored row that is not a
		/// LayerMovesCountDown, so callers get no cast exception.
		/// </summary>
		public bool TryGetByKey(string key, out LayerMovesCountDown row)
		{
			row = null;
			if (m_data.ContainsKey(key))
			{
				row = m_data[key] as LayerMovesCountDown;
				return row != null;
			}

			return false;
		}
		
		public Dictionary<string, LayerMovesCountDown> GetRows()
		{
			// Builds a new dictionary on each call. The hard cast throws InvalidCastException on
			// any row of another type, where TryGetByKey would just return false.
			return m_data.ToDictionary(entry => entry.Key, entry => (LayerMovesCountDown)entry.Value);
		}
	}
}
