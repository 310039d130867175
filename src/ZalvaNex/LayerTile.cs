/*
 * Row type that keeps only its key and a GameDB reference.
 */
using GameDBLibrary;

namespace ZalvaNex
{
	public class LayerTile : RowBase
	{
		private GameDB m_gameDB;

		public LayerTile(string key, GameDB gameDB)
			: base(key)
		{
			m_gameDB = gameDB;
		}
	}
}
