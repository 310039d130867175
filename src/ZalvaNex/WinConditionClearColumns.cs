/*
 * A WinConditionClearColumns row holds only its key; it declares no column properties.
 */
using GameDBLibrary;
using Priravex.QUASALOR;

namespace ZalvaNex
{
	public class WinConditionClearColumns : RowBase
	{
		private GameDB m_gameDB;

		public WinConditionClearColumns(string key, GameDB gameDB) : base(key)
		{
			m_gameDB = gameDB; 
		}

	}
}
