/*
 * Declares the SpecialOfferProduct table. icon and inAppData are single links to Thumbnail and
 * ProductInApp, isInApp is boolean and price is a float. products links to Product with the flag
 * set true, matching the list that SpecialOfferProduct reads from that field. The typed accessors
 * cast the rows held in m_data.
 */
using GameDBLibrary;
using UnityEngine;
using System.Collections.Generic;
using System.Linq;
using System;

namespace ZalvaNex
{
	public class SpecialOfferProductTable : TableBase
	{
		public SpecialOfferProductTable (Func<string, RowBase> rowFactory) : base (SpecialOfferProductSchema.TableName, KeyType.kNone, null, rowFactory)
		{
			m_fields = new Dictionary<string, FieldBase> ( );
			m_fields.Add (SpecialOfferProductSchema.Fieldicon, new FieldBase (SpecialOfferProductSchema.Fieldicon, FieldType.kSubtable, false, "Thumbnail"));
			m_fields.Add (SpecialOfferProductSchema.FieldinAppData, new FieldBase (SpecialOfferProductSchema.FieldinAppData, FieldType.kSubtable, false, "ProductInApp"));
			m_fields.Add (SpecialOfferProductSchema.FieldisInApp, new FieldBase (SpecialOfferProductSchema.FieldisInApp, FieldType.kBoolean, false, null));
			m_fields.Add (SpecialOfferProductSchema.Fieldprice, new FieldBase (SpecialOfferProductSchema.Fieldprice, FieldType.kFloat, false, null));
			m_fields.Add (SpecialOfferProductSchema.Fieldproducts, new FieldBase (SpecialOfferProductSchema.Fieldproducts, FieldType.kSubtable, true, "Product"));
		}

		public SpecialOfferProduct GetByKey (string key)
		{
			return m_data [key] as SpecialOfferProduct;
		}

		/// <summary>
		/// Yields false for a missing key or a row of another type, and row is null in both cases.
		/// </summary>
		public bool TryGetByKey (string key, out SpecialOfferProduct row)
		{
			row = null;
			if (m_data.ContainsKey (key)) {
				row = m_data [key] as SpecialOfferProduct;
				return row != null;
			}
			return false;
		}

		public Dictionary<string, SpecialOfferProduct> GetRows ( )
		{
			return m_data.ToDictionary (entry => entry.Key, entry => (SpecialOfferProduct)entry.Value);
		}
	}
}
