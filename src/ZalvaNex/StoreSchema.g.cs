namespace ZalvaNex
{
	using GameDBLibrary;
	
	public static class StoreSchema
	{
		public static string TableName = "Store";
		
		public static string KeyStoreDefault = "StoreDefault";
	}
}
