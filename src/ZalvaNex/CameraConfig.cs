/*
 * Row wrapper for CameraConfig records. The numeric columns are converted to int or float from the
 * stored values, and the type is unboxed as a CameraType. m_gameDB is held, but no property here
 * reads it.
 */
using GameDBLibrary;
using System;

namespace ZalvaNex
{
    public class CameraConfig : RowBase
    {
        private GameDB m_gameDB;

        public CameraConfig(string key, GameDB gameDB) : base(key)
        {
            m_gameDB = gameDB;
        }

		public int maxVisibleRowsVal
		{
			// Convert.ChangeType turns a stored numeric value into int; for example, a stored 7.0
			// becomes 7.
			get { return (int)Convert.ChangeType(GetValue(CameraConfigSchema.FieldmaxVisibleRows), typeof(int)); }
		}

		public float paddingVal
		{
			get { return (float)Convert.ChangeType(GetValue(CameraConfigSchema.Fieldpadding), typeof(float)); }
		}

		public int rowFocusVal
		{
			get { return (int)Convert.ChangeType(GetValue(CameraConfigSchema.FieldrowFocus), typeof(int)); }
		}

		public int rowsMarginVal
		{
			get { return (int)Convert.ChangeType(GetValue(CameraConfigSchema.FieldrowsMargin), typeof(int)); }
		}

		public Priravex.QUASALOR.CameraType typeVal
		{
			// The type is unboxed with no conversion step.
			get { return (Priravex.QUASALOR.CameraType)GetValue(CameraConfigSchema.Fieldtype); }
		}

    }
}
