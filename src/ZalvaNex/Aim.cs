/*
 * Row wrapper over an Aim table record. It exposes the resource path and the type as typed values,
 * read by field name from the base row.
 */
using GameDBLibrary;
using System;

namespace ZalvaNex
{
    public class Aim : RowBase
    {
        private GameDB m_gameDB;

        public Aim(string key, GameDB gameDB) : base(key)
        {
            m_gameDB = gameDB;
        }

		public string resourcePathVal
		{
			get { return (string)Convert.ChangeType(GetValue(AimSchema.FieldresourcePath), typeof(string)); }
		}

		public Priravex.QUASALOR.AimType typeVal
		{
			// The stored value is unboxed by a direct cast, with no Convert.ChangeType step as the
			// string field has.
			get { return (Priravex.QUASALOR.AimType)GetValue(AimSchema.Fieldtype); }
		}

    }
}
