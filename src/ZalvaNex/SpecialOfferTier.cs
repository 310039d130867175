/*
 * Exposes a SpecialOfferTier row and resolves its keys through the GameDB given at construction:
 * the banner into a Thumbnail, the product list into SpecialOfferProduct rows and the tier id into
 * a Tier.
 */
using GameDBLibrary;
using System.Collections.Generic;
using System.Linq;
using System;

namespace ZalvaNex
{
	public class SpecialOfferTier : RowBase
	{
		private GameDB m_gameDB;

		public SpecialOfferTier (string key, GameDB gameDB) : base (key)
		{
			m_gameDB = gameDB;
		}

		public string bannerKeyVal
		{
			get
			{
				return System.Convert.ChangeType (GetValue(SpecialOfferTierSchema.Fieldbanner), typeof(string)) as string;
			}
		}

		public Thumbnail bannerVal
		{
			get
			{
				return bannerKeyVal != null ? m_gameDB.ThumbnailTable.GetByKey(bannerKeyVal) : (Thumbnail) null;
			}
		}
	    public List<string> productsKeyVal
	    {
	        get
	        {
				return (GetValue(SpecialOfferTierSchema.Fieldproducts) as List<object>).Select(objVal => System.Convert.ChangeType (objVal, typeof(string)) as string).ToList();
	        }
	    }

		public List<SpecialOfferProduct> productsVal
		{
			get
			{
				// This list points at SpecialOfferProduct rows, not Product rows;
				// SpecialOfferProduct then reaches Product through its own products list.
				return productsKeyVal.Select(key => key != null ? m_gameDB.SpecialOfferProductTable.GetByKey(key) : null).ToList();
			}
		}
		public string tierIdKeyVal
		{
			get
			{
				return System.Convert.ChangeType (GetValue(SpecialOfferTierSchema.FieldtierId), typeof(string)) as string;
			}
		}

		public Tier tierIdVal
		{
			get
			{
				return tierIdKeyVal != null ? m_gameDB.TierTable.GetByKey(tierIdKeyVal) : (Tier) null;
			}
		}
	}
}
