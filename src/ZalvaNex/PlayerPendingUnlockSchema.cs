/*
 * Names the PlayerPendingUnlock table and its three fields.
 */
using GameDBLibrary;
using UnityEngine;

namespace ZalvaNex
{
	public static class PlayerPendingUnlockSchema
	{
		public static string FieldplayerId = "playerId";
		public static string FieldtimeStamp = "timeStamp";
		public static string FieldtimeToUnlock = "timeToUnlock";
		/// <summary>
		/// This is a row key, not a field name.
		/// </summary>
		public static string KeyPlayerLocal_ItemDefault_Tier02 = "PlayerLocal_ItemDefault_Tier02";
		public static string TableName = "PlayerPendingUnlock";
	}
}
