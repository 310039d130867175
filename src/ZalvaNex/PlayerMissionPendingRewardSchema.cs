/*
 * Names the PlayerMissionPendingReward table and its single field.
 */
using GameDBLibrary;
using UnityEngine;

namespace ZalvaNex
{
	public static class PlayerMissionPendingRewardSchema
	{
		public static string FieldunlockedTimeStamp = "unlockedTimeStamp";
		public static string TableName = "PlayerMissionPendingReward";
	}
}
