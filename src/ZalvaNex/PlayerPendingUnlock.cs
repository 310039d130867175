/*
 * Reads one PlayerPendingUnlock row's fields and looks up its Player through the GameDB given at
 * construction.
 */
using System;
using GameDBLibrary;
using UnityEngine;

namespace ZalvaNex
{
	public class PlayerPendingUnlock : RowBase
	{
		private GameDB m_gameDB;

		public PlayerPendingUnlock(string key, GameDB gameDB) : base(key)
		{
			m_gameDB = gameDB;
		}

		public string playerIdKeyVal => (string) Convert.ChangeType(GetValue(PlayerPendingUnlockSchema.FieldplayerId), typeof(string));

		public Player playerIdVal => playerIdKeyVal == null ? null : m_gameDB.PlayerTable.GetByKey(playerIdKeyVal);

		public int timeStampVal => (int) Convert.ChangeType(GetValue(PlayerPendingUnlockSchema.FieldtimeStamp), typeof(int));

		/// <summary>
		/// Convert.ChangeType with no format provider uses the current culture, so a stored string
		/// such as "1.5" is parsed differently depending on locale.
		/// </summary>
		public float timeToUnlockVal => (float) Convert.ChangeType(GetValue(PlayerPendingUnlockSchema.FieldtimeToUnlock), typeof(float));
	}
}
