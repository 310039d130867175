/*
 * Reads one PlayerMission row's fields and resolves its missionId and playerId keys through the
 * Mission and Player tables of the GameDB given to the constructor.
 */
using System;
using GameDBLibrary;
using UnityEngine;

namespace ZalvaNex
{
	public class PlayerMission : RowBase
	{
		private GameDB m_gameDB;

		public PlayerMission(string key, GameDB gameDB) : base(key)
		{
			m_gameDB = gameDB;
		}

		/// <summary>
		/// If the stored value is an int, Convert.ChangeType turns it into a bool: 0 gives false
		/// and any other value gives true.
		/// </summary>
		public bool isCompletedVal => (bool) Convert.ChangeType(GetValue(PlayerMissionSchema.FieldisCompleted), typeof(bool));

		public string missionIdKeyVal => (string) Convert.ChangeType(GetValue(PlayerMissionSchema.FieldmissionId), typeof(string));

		public Mission missionIdVal => missionIdKeyVal == null ? null : m_gameDB.MissionTable.GetByKey(missionIdKeyVal);

		public string playerIdKeyVal => (string) Convert.ChangeType(GetValue(PlayerMissionSchema.FieldplayerId), typeof(string));

		public Player playerIdVal => playerIdKeyVal == null ? null : m_gameDB.PlayerTable.GetByKey(playerIdKeyVal);

		public int progresionVal => (int) Convert.ChangeType(GetValue(PlayerMissionSchema.Fieldprogresion), typeof(int));
	}
}
