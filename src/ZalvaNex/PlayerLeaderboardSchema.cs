/*
 * Gives typed access to PlayerLeaderboard rows: starsVal converts the stored stars value to int
 * through GetValue. PlayerLeaderboardSchema supplies the table, field and row-key strings.
 */
using System;
using GameDBLibrary;

namespace ZalvaNex
{
	public class PlayerLeaderboard : RowBase
	{
		private GameDB m_gameDB;
		public PlayerLeaderboard(string key, GameDB gameDB) : base(key)
		{
			m_gameDB = gameDB;
		}
				public int starsVal
		{
			get { return (int)Convert.ChangeType(GetValue(PlayerLeaderboardSchema.Fieldstars), typeof(int)); }
		}

	}

	public static class PlayerLeaderboardSchema
	{
		public static string TableName                 = "PlayerLeaderboard";
		public static string Fieldstars                 = "stars";
		public static string KeyPlayerLocal = "PlayerLocal";
	}
}
