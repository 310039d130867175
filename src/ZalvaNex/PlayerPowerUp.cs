/*
 * Reads one PlayerPowerUp row's amount and locked flag, and resolves its playerId and powerUpId
 * keys through the Player and PowerUp tables of the GameDB given at construction.
 */
using System;
using GameDBLibrary;
using UnityEngine;

namespace ZalvaNex
{
	public class PlayerPowerUp : RowBase
	{
		private GameDB m_gameDB;

		public PlayerPowerUp(string key, GameDB gameDB) : base(key)
		{
			m_gameDB = gameDB;
		}

		/// <summary>
		/// Throws InvalidCastException when GetValue yields null, because ChangeType cannot produce
		/// a null int.
		/// </summary>
		public int amountVal => (int) Convert.ChangeType(GetValue(PlayerPowerUpSchema.Fieldamount), typeof(int));

		public bool lockedVal => (bool) Convert.ChangeType(GetValue(PlayerPowerUpSchema.Fieldlocked), typeof(bool));

		public string playerIdKeyVal => (string) Convert.ChangeType(GetValue(PlayerPowerUpSchema.FieldplayerId), typeof(string));

		public Player playerIdVal => playerIdKeyVal == null ? null : m_gameDB.PlayerTable.GetByKey(playerIdKeyVal);

		public string powerUpIdKeyVal => (string) Convert.ChangeType(GetValue(PlayerPowerUpSchema.FieldpowerUpId), typeof(string));

		public PowerUp powerUpIdVal => powerUpIdKeyVal == null ? null : m_gameDB.PowerUpTable.GetByKey(powerUpIdKeyVal);
	}
}
