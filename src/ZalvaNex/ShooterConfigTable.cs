/*
 * Builds the ShooterConfig table schema and typed accessors over the rows the base class holds in
 * m_data. Unlike the other tables in these files, it is keyed as kSubtable against "Shooter"
 * rather than kNone. Its aimId field links to the Aim table, the two ball counts and the move
 * count are declared kAutoInc, and the angle is a float.
 */
using GameDBLibrary;
using System.Collections.Generic;
using System.Linq;
using System;

namespace ZalvaNex
{
	public class ShooterConfigTable : TableBase
	{
		public ShooterConfigTable (Func<string, RowBase> rowFactory) : base (ShooterConfigSchema.TableName, KeyType.kSubtable, "Shooter", rowFactory)
		{
			m_fields = new Dictionary<string, FieldBase> ( );
			m_fields.Add (ShooterConfigSchema.FieldaimId, new FieldBase (ShooterConfigSchema.FieldaimId, FieldType.kSubtable, false, "Aim"));
			m_fields.Add (ShooterConfigSchema.FieldmaxBalls, new FieldBase (ShooterConfigSchema.FieldmaxBalls, FieldType.kAutoInc, false, null));
			m_fields.Add (ShooterConfigSchema.FieldminAimAngle, new FieldBase (ShooterConfigSchema.FieldminAimAngle, FieldType.kFloat, false, null));
			m_fields.Add (ShooterConfigSchema.FieldminBalls, new FieldBase (ShooterConfigSchema.FieldminBalls, FieldType.kAutoInc, false, null));
			m_fields.Add (ShooterConfigSchema.FieldtotalMoves, new FieldBase (ShooterConfigSchema.FieldtotalMoves, FieldType.kAutoInc, false, null));
		}

		public ShooterConfig GetByKey (string key)
		{
			return m_data [key] as ShooterConfig;
		}

		/// <summary>
		/// Returns false both when the key is absent and when the stored row is not a
		/// ShooterConfig, and leaves row null in either case.
		/// </summary>
		public bool TryGetByKey (string key, out ShooterConfig row)
		{
			row = null;
			if (m_data.ContainsKey (key)) {
				row = m_data [key] as ShooterConfig;
				return row != null;
			}
			return false;
		}

		public Dictionary<string, ShooterConfig> GetRows ( )
		{
			return m_data.ToDictionary (entry => entry.Key, entry => (ShooterConfig)entry.Value);
		}
	}
}
