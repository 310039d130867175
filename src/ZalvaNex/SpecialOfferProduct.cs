/*
 * Exposes a SpecialOfferProduct row and resolves its stored keys into rows of other tables: the
 * icon into a Thumbnail, the in-app data into a ProductInApp and each product key into a Product.
 * Every lookup goes through the GameDB passed to the constructor and is redone on each property
 * read.
 */
using GameDBLibrary;
using System.Collections.Generic;
using System.Linq;
using System;

namespace ZalvaNex
{
	public class SpecialOfferProduct : RowBase
	{
		private GameDB m_gameDB;

		public SpecialOfferProduct (string key, GameDB gameDB) : base (key)
		{
			m_gameDB = gameDB;
		}

		public string iconKeyVal
		{
			get
			{
				return System.Convert.ChangeType (GetValue(SpecialOfferProductSchema.Fieldicon), typeof(string)) as string;
			}
		}

		public Thumbnail iconVal
		{
			get
			{
				return iconKeyVal != null ? m_gameDB.ThumbnailTable.GetByKey(iconKeyVal) : (Thumbnail) null;
			}
		}
		public string inAppDataKeyVal
		{
			get
			{
				return System.Convert.ChangeType (GetValue(SpecialOfferProductSchema.FieldinAppData), typeof(string)) as string;
			}
		}

		public ProductInApp inAppDataVal
		{
			get
			{
				return inAppDataKeyVal != null ? m_gameDB.ProductInAppTable.GetByKey(inAppDataKeyVal) : (ProductInApp) null;
			}
		}
		public bool isInAppVal
		{
			get
			{
				// Convert.ChangeType parses a stored string such as "True" or "false" without
				// regard to case; any other string throws FormatException.
				return (bool)System.Convert.ChangeType (GetValue(SpecialOfferProductSchema.FieldisInApp), typeof(bool));
			}
		}
		public float priceVal
		{
			get
			{
				return (float)System.Convert.ChangeType (GetValue(SpecialOfferProductSchema.Fieldprice), typeof(float));
			}
		}
	    public List<string> productsKeyVal
	    {
	        get
	        {
				return (GetValue(SpecialOfferProductSchema.Fieldproducts) as List<object>).Select(objVal => System.Convert.ChangeType (objVal, typeof(string)) as string).ToList();
	        }
	    }

		public List<Product> productsVal
		{
			get
			{
				// Null keys stay null in place, so this list lines up index for index with
				// productsKeyVal.
				return productsKeyVal.Select(key => key != null ? m_gameDB.ProductTable.GetByKey(key) : null).ToList();
			}
		}
	}
}
