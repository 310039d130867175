/*
 * Names the PlayerMission table and its four fields, which the field map and the row getters both
 * look up by these exact strings.
 */
using GameDBLibrary;
using UnityEngine;

namespace ZalvaNex
{
	public static class PlayerMissionSchema
	{
		public static string FieldisCompleted = "isCompleted";
		public static string FieldmissionId = "missionId";
		public static string FieldplayerId = "playerId";
		public static string Fieldprogresion = "progresion";
		public static string TableName = "PlayerMission";
	}
}
