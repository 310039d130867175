/*
 * Table of CameraConfig rows. The constructor declares five typed columns and passes row creation
 * to the supplied factory. GetByKey, TryGetByKey and GetRows read the stored rows back as
 * CameraConfig.
 */
using GameDBLibrary;
using System;
using System.Collections.Generic;
using System.Linq;

namespace ZalvaNex
{
    public class CameraConfigTable : TableBase
    {
        public CameraConfigTable(Func<string, RowBase> rowFactory) : base(CameraConfigSchema.TableName, KeyType.Undefined, null, rowFactory)
        {
            // Three columns are declared as integers, padding as a float, and type as a CameraType
            // enum. These declarations match the conversions that CameraConfig applies when
            // reading.
            m_fields = new Dictionary<string, FieldBase>
            {
				{CameraConfigSchema.FieldmaxVisibleRows, new FieldBase(CameraConfigSchema.FieldmaxVisibleRows, FieldType.Integer)},
				{CameraConfigSchema.Fieldpadding, new FieldBase(CameraConfigSchema.Fieldpadding, FieldType.Float)},
				{CameraConfigSchema.FieldrowFocus, new FieldBase(CameraConfigSchema.FieldrowFocus, FieldType.Integer)},
				{CameraConfigSchema.FieldrowsMargin, new FieldBase(CameraConfigSchema.FieldrowsMargin, FieldType.Integer)},
				{CameraConfigSchema.Fieldtype, new FieldBase(CameraConfigSchema.Fieldtype, FieldType.Enum, false, typeof(Priravex.QUASALOR.CameraType))},
			};
        }
        /// <summary>
        /// Returns null when the stored row is not a CameraConfig.
        /// </summary>
        public CameraConfig GetByKey(string key)
        {
            return m_data[key] as CameraConfig;
        }

        /// <summary>
        /// Returns false for a missing key or a row that is not a CameraConfig. row is then left
        /// null.
        /// </summary>
        public bool TryGetByKey(string key, out CameraConfig row)
        {
            row = null;
            if (m_data.ContainsKey(key))
            {
                row = m_data[key] as CameraConfig;
                return row != null;
            }
            return false;
        }

        public Dictionary<string, CameraConfig> GetRows()
        {
            // Copies the rows into a new dictionary. The direct cast throws InvalidCastException
            // for a row that is not a CameraConfig.
            return m_data.ToDictionary(entry => entry.Key, entry => (CameraConfig)entry.Value);
        }

    }
}
