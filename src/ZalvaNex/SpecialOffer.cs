/*
 * Exposes a SpecialOffer row with two integer dates, a minimum client version string and a list of
 * tier keys. tiersVal resolves those keys into SpecialOfferTier rows through the GameDB given at
 * construction.
 */
using GameDBLibrary;
using System.Collections.Generic;
using System.Linq;
using System;

namespace ZalvaNex
{
	public class SpecialOffer : RowBase
	{
		private GameDB m_gameDB;

		public SpecialOffer (string key, GameDB gameDB) : base (key)
		{
			m_gameDB = gameDB;
		}

		public int endDateVal
		{
			get
			{
				return (int)System.Convert.ChangeType (GetValue(SpecialOfferSchema.FieldendDate), typeof(int));
			}
		}
		public string minClientVersionVal
		{
			get
			{
				return System.Convert.ChangeType (GetValue(SpecialOfferSchema.FieldminClientVersion), typeof(string)) as string;
			}
		}
		public int startDateVal
		{
			get
			{
				return (int)System.Convert.ChangeType (GetValue(SpecialOfferSchema.FieldstartDate), typeof(int));
			}
		}
	    public List<string> tiersKeyVal
	    {
	        get
	        {
				// The stored value must be a List<object>; each element is converted to string,
				// and a null element stays null.
				return (GetValue(SpecialOfferSchema.Fieldtiers) as List<object>).Select(objVal => System.Convert.ChangeType (objVal, typeof(string)) as string).ToList();
	        }
	    }

		public List<SpecialOfferTier> tiersVal
		{
			get
			{
				// A null key maps to a null entry, so keys ["a", null] give [tier a, null],
				// keeping the key list's order and length.
				return tiersKeyVal.Select(key => key != null ? m_gameDB.SpecialOfferTierTable.GetByKey(key) : null).ToList();
			}
		}
	}
}
