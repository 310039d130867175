/*
 * Table of CameraShakeConfig rows with four float columns. The constructor registers the columns
 * and passes row creation to the factory, and the getters cast stored rows back to
 * CameraShakeConfig.
 */
using GameDBLibrary;
using System;
using System.Collections.Generic;
using System.Linq;

namespace ZalvaNex
{
    public class CameraShakeConfigTable : TableBase
    {
        public CameraShakeConfigTable(Func<string, RowBase> rowFactory) : base(CameraShakeConfigSchema.TableName, KeyType.Undefined, null, rowFactory)
        {
            // All four columns are declared as floats, matching the float conversions in
            // CameraShakeConfig.
            m_fields = new Dictionary<string, FieldBase>
            {
				{CameraShakeConfigSchema.Fieldamount, new FieldBase(CameraShakeConfigSchema.Fieldamount, FieldType.Float)},
				{CameraShakeConfigSchema.Fieldduration, new FieldBase(CameraShakeConfigSchema.Fieldduration, FieldType.Float)},
				{CameraShakeConfigSchema.Fieldfrequency, new FieldBase(CameraShakeConfigSchema.Fieldfrequency, FieldType.Float)},
				{CameraShakeConfigSchema.FielduiAmount, new FieldBase(CameraShakeConfigSchema.FielduiAmount, FieldType.Float)},
			};
        }
        /// <summary>
        /// Returns null when the stored row is not a CameraShakeConfig.
        /// </summary>
        public CameraShakeConfig GetByKey(string key)
        {
            return m_data[key] as CameraShakeConfig;
        }

        /// <summary>
        /// Returns false for a missing key or for a row of another type, leaving row null.
        /// </summary>
        public bool TryGetByKey(string key, out CameraShakeConfig row)
        {
            row = null;
            if (m_data.ContainsKey(key))
            {
                row = m_data[key] as CameraShakeConfig;
                return row != null;
            }
            return false;
        }

        public Dictionary<string, CameraShakeConfig> GetRows()
        {
            // Builds a new dictionary on each call. The direct cast throws for any row that is not
            // a CameraShakeConfig.
            return m_data.ToDictionary(entry => entry.Key, entry => (CameraShakeConfig)entry.Value);
        }

    }
}
