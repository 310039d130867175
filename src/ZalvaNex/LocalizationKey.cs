/*
 * Defines a row type that stores only its key and a GameDB reference.
 */
using GameDBLibrary;

namespace ZalvaNex {
	public class LocalizationKey : RowBase {
		private GameDB m_gameDB;

		public LocalizationKey(string key, GameDB gameDB) : base(key) {
			m_gameDB = gameDB;
		}
	}
 }
