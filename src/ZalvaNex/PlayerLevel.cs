/*
 * Reads one PlayerLevel row's fields by name through GetValue and converts each with
 * Convert.ChangeType. playerIdVal follows the stored key into the Player table of the GameDB given
 * at construction.
 */
using System;
using GameDBLibrary;
using UnityEngine;

namespace ZalvaNex
{
	public class PlayerLevel : RowBase
	{
		private GameDB m_gameDB;

		public PlayerLevel(string key, GameDB gameDB) : base(key)
		{
			m_gameDB = gameDB;
		}

		/// <summary>
		/// If GetValue yields null, ChangeType throws InvalidCastException for the bool, int and
		/// float properties, while the string properties simply return null.
		/// </summary>
		public bool isCompletedVal => (bool) Convert.ChangeType(GetValue(PlayerLevelSchema.FieldisCompleted), typeof(bool));

		public string levelIdVal => (string) Convert.ChangeType(GetValue(PlayerLevelSchema.FieldlevelId), typeof(string));

		public string playerIdKeyVal => (string) Convert.ChangeType(GetValue(PlayerLevelSchema.FieldplayerId), typeof(string));

		/// <summary>
		/// A null key returns null without any lookup; any other key is passed to
		/// PlayerTable.GetByKey.
		/// </summary>
		public Player playerIdVal => playerIdKeyVal == null ? null : m_gameDB.PlayerTable.GetByKey(playerIdKeyVal);

		public float scoreVal => (float) Convert.ChangeType(GetValue(PlayerLevelSchema.Fieldscore), typeof(float));

		public int starsVal => (int) Convert.ChangeType(GetValue(PlayerLevelSchema.Fieldstars), typeof(int));

		public int timesPlayedVal => (int) Convert.ChangeType(GetValue(PlayerLevelSchema.FieldtimesPlayed), typeof(int));
	}
}
