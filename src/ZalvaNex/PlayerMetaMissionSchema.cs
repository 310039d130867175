/*
 * Names the PlayerMetaMission table and its six fields. The table's field map and the row's
 * getters both use these strings, so changing one here changes both.
 */
using GameDBLibrary;
using UnityEngine;

namespace ZalvaNex
{
	public static class PlayerMetaMissionSchema
	{
		public static string FieldcompletedTimestamp = "completedTimestamp";
		public static string FieldisNotified = "isNotified";
		public static string FieldpendingReward = "pendingReward";
		public static string FieldstartedTimestamp = "startedTimestamp";
		public static string FieldtierId = "tierId";
		public static string FieldtokenProgression = "tokenProgression";
		public static string TableName = "PlayerMetaMission";
	}
}
