/*
 * Names the PlayerLevel table and its fields, which the table's field map and the row's getters
 * both look up.
 */
using GameDBLibrary;
using UnityEngine;

namespace ZalvaNex
{
	public static class PlayerLevelSchema
	{
		public static string FieldisCompleted = "isCompleted";
		public static string FieldlevelId = "levelId";
		public static string FieldplayerId = "playerId";
		public static string Fieldscore = "score";
		public static string Fieldstars = "stars";
		public static string FieldtimesPlayed = "timesPlayed";
		/// <summary>
		/// This is a row key, not a field name.
		/// </summary>
		public static string KeyPlayerLocal_Level00 = "PlayerLocal_Level00";
		public static string TableName = "PlayerLevel";
	}
}
