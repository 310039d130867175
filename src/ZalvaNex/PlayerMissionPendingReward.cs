/*
 * Exposes one PlayerMissionPendingReward row's unlockedTimeStamp field as an int, converted from
 * whatever GetValue returns.
 */
using System;
using GameDBLibrary;
using UnityEngine;

namespace ZalvaNex
{
	public class PlayerMissionPendingReward : RowBase
	{
		private GameDB m_gameDB;

		public PlayerMissionPendingReward(string key, GameDB gameDB) : base(key)
		{
			m_gameDB = gameDB;
		}

		public int unlockedTimeStampVal => (int) Convert.ChangeType(GetValue(PlayerMissionPendingRewardSchema.FieldunlockedTimeStamp), typeof(int));
	}
}
