/*
 * Wraps the Shape table: the constructor registers one field, offsets, as a number field flagged
 * true, and the accessors cast the rows the base class keeps in m_data to Shape.
 */
using GameDBLibrary;
using UnityEngine;
using System.Collections.Generic;
using System.Linq;
using System;

namespace ZalvaNex
{
	public class ShapeTable : TableBase
	{
		public ShapeTable (Func<string, RowBase> rowFactory) : base (ShapeSchema.TableName, KeyType.kNone, null, rowFactory)
		{
			m_fields = new Dictionary<string, FieldBase> ( );
			m_fields.Add (ShapeSchema.Fieldoffsets, new FieldBase (ShapeSchema.Fieldoffsets, FieldType.kNumber, true, null));
		}

		/// <summary>
		/// Indexes without a presence check, so use TryGetByKey when the key may be absent; a row
		/// of another type yields null.
		/// </summary>
		public Shape GetByKey (string key)
		{
			return m_data [key] as Shape;
		}

		public bool TryGetByKey (string key, out Shape row)
		{
			row = null;
			if (m_data.ContainsKey (key)) {
				row = m_data [key] as Shape;
				return row != null;
			}
			return false;
		}

		public Dictionary<string, Shape> GetRows ( )
		{
			return m_data.ToDictionary (entry => entry.Key, entry => (Shape)entry.Value);
		}
	}
}
