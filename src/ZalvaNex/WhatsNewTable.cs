/*
 * Registers the WhatsNew table with no parent and NoKey keying, declares one string field and two
 * key fields, and returns its rows typed as WhatsNew.
 */
using System.Collections.Generic;
using GameDBLibrary;
using System;
using System.Linq;

namespace ZalvaNex
{
    public class WhatsNewTable : TableBase
    {
		public WhatsNewTable(Func<string, RowBase> rowFactory) : base(WhatsNewSchema.TableName, GameDBLibrary.KeyType.NoKey, null, rowFactory)
		{
			// descriptionText refers to LocalizationKey rows and minLevelToShow to Level rows;
			// WhatsNew resolves both through the GameDB tables of those names.
			this.m_fields = new Dictionary<string, FieldBase>
			{ 
				{ WhatsNewSchema.FieldcontentResourcePath, new FieldBase(WhatsNewSchema.FieldcontentResourcePath, FieldType.String, false, null) },
				{ WhatsNewSchema.FielddescriptionText, new FieldBase(WhatsNewSchema.FielddescriptionText, FieldType.SingleKey, false, "LocalizationKey") },
				{ WhatsNewSchema.FieldminLevelToShow, new FieldBase(WhatsNewSchema.FieldminLevelToShow, FieldType.SingleKey, false, "Level") },
			};
		}

		public WhatsNew GetByKey(string key)
		{
			// No presence check is made here; for keys that may be absent, TryGetByKey checks
			// ContainsKey first.
			return m_data[key] as WhatsNew;
		}

		public bool TryGetByKey(string key, out WhatsNew row)
		{ 
			row = null;
			
			if (m_data.ContainsKey(key))
			{
				row = (WhatsNew) GetByKey(key);
				return row != null;
			}

			return false;
		}

		public Dictionary<string, WhatsNew> GetRows()
		{
			return m_data.ToDictionary(entry => entry.Key, entry => (WhatsNew) entry.Value);
		}
    }
}
