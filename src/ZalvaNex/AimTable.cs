/*
 * Table of Aim rows. The constructor registers the typed column definitions and passes row
 * creation to the supplied factory, and the getters cast stored rows to Aim.
 */
using GameDBLibrary;
using System;
using System.Collections.Generic;
using System.Linq;

namespace ZalvaNex
{
    public class AimTable : TableBase
    {
        public AimTable(Func<string, RowBase> rowFactory) : base(AimSchema.TableName, KeyType.Undefined, null, rowFactory)
        {
            m_fields = new Dictionary<string, FieldBase>
            {
				{AimSchema.FieldresourcePath, new FieldBase(AimSchema.FieldresourcePath, FieldType.String)},
				{AimSchema.Fieldtype, new FieldBase(AimSchema.Fieldtype, FieldType.Enum, false, typeof(Priravex.QUASALOR.AimType))},
			};
        }
        /// <summary>
        /// Returns null when the stored row is not an Aim.
        /// </summary>
        public Aim GetByKey(string key)
        {
            return m_data[key] as Aim;
        }

        /// <summary>
        /// Returns false both when the key is absent and when the stored row is not an Aim. row
        /// stays null in either case.
        /// </summary>
        public bool TryGetByKey(string key, out Aim row)
        {
            row = null;
            if (m_data.ContainsKey(key))
            {
                row = m_data[key] as Aim;
                return row != null;
            }
            return false;
        }

        public Dictionary<string, Aim> GetRows()
        {
            // Builds a new dictionary on each call. The direct cast throws InvalidCastException
            // for a row that is not an Aim, unlike the as-casts above.
            return m_data.ToDictionary(entry => entry.Key, entry => (Aim)entry.Value);
        }

    }
}
