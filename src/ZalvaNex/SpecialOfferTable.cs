/*
 * Declares the SpecialOffer table with kAutoInc start and end dates, a string minimum client
 * version and a tiers field. The tiers field links to SpecialOfferTier with the flag true, and
 * SpecialOffer reads it as a list. GetByKey, TryGetByKey and GetRows give typed access to the rows
 * in m_data.
 */
using GameDBLibrary;
using UnityEngine;
using System.Collections.Generic;
using System.Linq;
using System;

namespace ZalvaNex
{
	public class SpecialOfferTable : TableBase
	{
		public SpecialOfferTable (Func<string, RowBase> rowFactory) : base (SpecialOfferSchema.TableName, KeyType.kNone, null, rowFactory)
		{
			m_fields = new Dictionary<string, FieldBase> ( );
			m_fields.Add (SpecialOfferSchema.FieldendDate, new FieldBase (SpecialOfferSchema.FieldendDate, FieldType.kAutoInc, false, null));
			m_fields.Add (SpecialOfferSchema.FieldminClientVersion, new FieldBase (SpecialOfferSchema.FieldminClientVersion, FieldType.kString, false, null));
			m_fields.Add (SpecialOfferSchema.FieldstartDate, new FieldBase (SpecialOfferSchema.FieldstartDate, FieldType.kAutoInc, false, null));
			m_fields.Add (SpecialOfferSchema.Fieldtiers, new FieldBase (SpecialOfferSchema.Fieldtiers, FieldType.kSubtable, true, "SpecialOfferTier"));
		}

		public SpecialOffer GetByKey (string key)
		{
			return m_data [key] as SpecialOffer;
		}

		public bool TryGetByKey (string key, out SpecialOffer row)
		{
			row = null;
			if (m_data.ContainsKey (key)) {
				row = m_data [key] as SpecialOffer;
				return row != null;
			}
			return false;
		}

		public Dictionary<string, SpecialOffer> GetRows ( )
		{
			// Each call makes a fresh dictionary, so adding or removing entries in it leaves the
			// table's rows untouched.
			return m_data.ToDictionary (entry => entry.Key, entry => (SpecialOffer)entry.Value);
		}
	}
}
