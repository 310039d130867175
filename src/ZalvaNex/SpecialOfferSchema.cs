/*
 * Names the SpecialOffer table, its four fields and one row key for use by SpecialOfferTable and
 * SpecialOffer.
 */
namespace ZalvaNex
{
	public static class SpecialOfferSchema
	{
		public static string TableName = "SpecialOffer";
		public static string FieldendDate = "endDate";
		public static string FieldminClientVersion = "minClientVersion";
		public static string FieldstartDate = "startDate";
		public static string Fieldtiers = "tiers";
		public static string Keyso_001 = "so_001";
	}
}
