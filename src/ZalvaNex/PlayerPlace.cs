/*
 * Reads one PlayerPlace row's state as an int and resolves its placeId and playerId keys through
 * the GameDB's Place and Player tables.
 */
using System;
using GameDBLibrary;
using UnityEngine;

namespace ZalvaNex
{
	public class PlayerPlace : RowBase
	{
		private GameDB m_gameDB;

		public PlayerPlace(string key, GameDB gameDB) : base(key)
		{
			m_gameDB = gameDB;
		}

		public string placeIdKeyVal => (string) Convert.ChangeType(GetValue(PlayerPlaceSchema.FieldplaceId), typeof(string));

		/// <summary>
		/// Every access repeats the key read and the table lookup; nothing is cached.
		/// </summary>
		public Place placeIdVal => placeIdKeyVal == null ? null : m_gameDB.PlaceTable.GetByKey(placeIdKeyVal);

		public string playerIdKeyVal => (string) Convert.ChangeType(GetValue(PlayerPlaceSchema.FieldplayerId), typeof(string));

		public Player playerIdVal => playerIdKeyVal == null ? null : m_gameDB.PlayerTable.GetByKey(playerIdKeyVal);

		public int stateVal => (int) Convert.ChangeType(GetValue(PlayerPlaceSchema.Fieldstate), typeof(int));
	}
}
