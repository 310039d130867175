/*
 * A WinConditionCleanBoard row holds only its key and declares no column properties.
 */
using GameDBLibrary;
using Priravex.QUASALOR;

namespace ZalvaNex
{
	public class WinConditionCleanBoard : RowBase
	{
		private GameDB m_gameDB;

		public WinConditionCleanBoard(string key, GameDB gameDB) : base(key)
		{
			m_gameDB = gameDB; 
		}

	}
}
