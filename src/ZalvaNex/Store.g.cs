namespace ZalvaNex
{
	using GameDBLibrary;
	
	public class Store : RowBase
	{
		private GameDB m_gameDB;
		
		public Store(string key, GameDB gameDB) : 
				base(key)
		{
			this.m_gameDB = gameDB;
		}
	}
}
