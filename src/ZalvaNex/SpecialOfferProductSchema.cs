/*
 * Names the SpecialOfferProduct table, its five fields and one row key used with
 * SpecialOfferProductTable.
 */
namespace ZalvaNex
{
	public static class SpecialOfferProductSchema
	{
		public static string TableName = "SpecialOfferProduct";
		public static string Fieldicon = "icon";
		public static string FieldinAppData = "inAppData";
		public static string FieldisInApp = "isInApp";
		public static string Fieldprice = "price";
		public static string Fieldproducts = "products";
		public static string Keysop_001 = "sop_001";
	}
}
