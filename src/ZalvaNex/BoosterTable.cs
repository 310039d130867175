/*
 * Table of Booster rows. The constructor declares each column's type, including which columns hold
 * keys into other tables, and passes row creation to the supplied factory. The getters cast the
 * stored rows back to Booster.
 */
using GameDBLibrary;
using System;
using System.Collections.Generic;
using System.Linq;

namespace ZalvaNex
{
    public class BoosterTable : TableBase
    {
        public BoosterTable(Func<string, RowBase> rowFactory) : base(BoosterSchema.TableName, KeyType.Undefined, null, rowFactory)
        {
            // Key entries carry the name of the table their values point into (Thumbnail, Effect),
            // matching the tables that Booster resolves them against. The enum entry carries
            // BoosterType.
            m_fields = new Dictionary<string, FieldBase>
            {
				{BoosterSchema.Fieldamount, new FieldBase(BoosterSchema.Fieldamount, FieldType.Integer)},
				{BoosterSchema.FielddelayToApplyShowActions, new FieldBase(BoosterSchema.FielddelayToApplyShowActions, FieldType.Float)},
				{BoosterSchema.FielddelayToShowEffect, new FieldBase(BoosterSchema.FielddelayToShowEffect, FieldType.Float)},
				{BoosterSchema.FieldgameName, new FieldBase(BoosterSchema.FieldgameName, FieldType.String)},
				{BoosterSchema.FieldlockedThumbnail, new FieldBase(BoosterSchema.FieldlockedThumbnail, FieldType.Key, false, "Thumbnail")},
				{BoosterSchema.FieldshowEffect, new FieldBase(BoosterSchema.FieldshowEffect, FieldType.Key, false, "Effect")},
				{BoosterSchema.FieldshowLifetime, new FieldBase(BoosterSchema.FieldshowLifetime, FieldType.Float)},
				{BoosterSchema.Fieldthumbnail, new FieldBase(BoosterSchema.Fieldthumbnail, FieldType.Key, false, "Thumbnail")},
				{BoosterSchema.Fieldtype, new FieldBase(BoosterSchema.Fieldtype, FieldType.Enum, false, typeof(Priravex.QUASALOR.BoosterType))},
			};
        }
        /// <summary>
        /// Returns null when the stored row is not a Booster.
        /// </summary>
        public Booster GetByKey(string key)
        {
            return m_data[key] as Booster;
        }

        /// <summary>
        /// Returns false both for a missing key and for a row that is not a Booster, leaving row
        /// null.
        /// </summary>
        public bool TryGetByKey(string key, out Booster row)
        {
            row = null;
            if (m_data.ContainsKey(key))
            {
                row = m_data[key] as Booster;
                return row != null;
            }
            return false;
        }

        public Dictionary<string, Booster> GetRows()
        {
            // A fresh copy on every call. The direct cast throws for any row that is not a
            // Booster.
            return m_data.ToDictionary(entry => entry.Key, entry => (Booster)entry.Value);
        }

    }
}
