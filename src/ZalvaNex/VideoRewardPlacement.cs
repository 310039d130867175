/*
 * A VideoRewardPlacement row carries only its key and declares no column properties.
 */
using GameDBLibrary;

namespace ZalvaNex
{
	public class VideoRewardPlacement : RowBase
	{
		private GameDB m_gameDB;

		public VideoRewardPlacement(string key, GameDB gameDB) : base(key)
		{
			m_gameDB = gameDB; 
		}

	}
}
