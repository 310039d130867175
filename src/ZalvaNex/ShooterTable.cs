/*
 * Declares the Shooter table with a string resourcePath field and a soundConfig field linked as a
 * subtable to ShooterSoundConfig. It offers keyed and bulk typed access to the rows.
 */
using GameDBLibrary;
using System.Collections.Generic;
using System.Linq;
using System;

namespace ZalvaNex
{
	public class ShooterTable : TableBase
	{
		public ShooterTable (Func<string, RowBase> rowFactory) : base (ShooterSchema.TableName, KeyType.kNone, null, rowFactory)
		{
			m_fields = new Dictionary<string, FieldBase> ( );
			m_fields.Add (ShooterSchema.FieldresourcePath, new FieldBase (ShooterSchema.FieldresourcePath, FieldType.kString, false, null));
			m_fields.Add (ShooterSchema.FieldsoundConfig, new FieldBase (ShooterSchema.FieldsoundConfig, FieldType.kSubtable, false, "ShooterSoundConfig"));
		}

		public Shooter GetByKey (string key)
		{
			return m_data [key] as Shooter;
		}

		/// <summary>
		/// Checks presence first, so unlike GetByKey a missing key returns false with row set to
		/// null.
		/// </summary>
		public bool TryGetByKey (string key, out Shooter row)
		{
			row = null;
			if (m_data.ContainsKey (key)) {
				row = m_data [key] as Shooter;
				return row != null;
			}
			return false;
		}

		public Dictionary<string, Shooter> GetRows ( )
		{
			return m_data.ToDictionary (entry => entry.Key, entry => (Shooter)entry.Value);
		}
	}
}
