/*
 * Wraps one PlayerMetaMission row: each property reads a named field via GetValue and converts it.
 * pendingRewardVal and tierIdVal resolve their stored keys through the GameDB's
 * PlayerMissionPendingReward and MissionTier tables.
 */
using System;
using GameDBLibrary;
using UnityEngine;

namespace ZalvaNex
{
	public class PlayerMetaMission : RowBase
	{
		private GameDB m_gameDB;

		public PlayerMetaMission(string key, GameDB gameDB) : base(key)
		{
			m_gameDB = gameDB;
		}

		/// <summary>
		/// When the stored value is a double, Convert.ChangeType rounds to the nearest even number:
		/// 2.7 gives 3, and 2.5 gives 2.
		/// </summary>
		public int completedTimestampVal => (int) Convert.ChangeType(GetValue(PlayerMetaMissionSchema.FieldcompletedTimestamp), typeof(int));

		public bool isNotifiedVal => (bool) Convert.ChangeType(GetValue(PlayerMetaMissionSchema.FieldisNotified), typeof(bool));

		public string pendingRewardKeyVal => (string) Convert.ChangeType(GetValue(PlayerMetaMissionSchema.FieldpendingReward), typeof(string));

		public PlayerMissionPendingReward pendingRewardVal => pendingRewardKeyVal == null ? null : m_gameDB.PlayerMissionPendingRewardTable.GetByKey(pendingRewardKeyVal);

		/// <summary>
		/// Kept as a string, unlike completedTimestampVal, which matches the String type its table
		/// declares for this field.
		/// </summary>
		public string startedTimestampVal => (string) Convert.ChangeType(GetValue(PlayerMetaMissionSchema.FieldstartedTimestamp), typeof(string));

		public string tierIdKeyVal => (string) Convert.ChangeType(GetValue(PlayerMetaMissionSchema.FieldtierId), typeof(string));

		public MissionTier tierIdVal => tierIdKeyVal == null ? null : m_gameDB.MissionTierTable.GetByKey(tierIdKeyVal);

		public float tokenProgressionVal => (float) Convert.ChangeType(GetValue(PlayerMetaMissionSchema.FieldtokenProgression), typeof(float));
	}
}
