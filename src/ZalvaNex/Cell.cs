/*
 * Row wrapper for Cell records. The two path columns are converted to strings, and the type is
 * unboxed as a CellType. m_gameDB is held but not read here.
 */
using GameDBLibrary;
using System;

namespace ZalvaNex
{
    public class Cell : RowBase
    {
        private GameDB m_gameDB;

        public Cell(string key, GameDB gameDB) : base(key)
        {
            m_gameDB = gameDB;
        }

		public string resourcePathVal
		{
			get { return (string)Convert.ChangeType(GetValue(CellSchema.FieldresourcePath), typeof(string)); }
		}

		public string thumbnailPathVal
		{
			get { return (string)Convert.ChangeType(GetValue(CellSchema.FieldthumbnailPath), typeof(string)); }
		}

		public Priravex.QUASALOR.CellType typeVal
		{
			// The stored value is cast straight to CellType, with no conversion step like the path
			// fields have.
			get { return (Priravex.QUASALOR.CellType)GetValue(CellSchema.Fieldtype); }
		}

    }
}
