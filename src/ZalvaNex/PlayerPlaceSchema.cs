/*
 * Names the PlayerPlace table and its three fields.
 */
using GameDBLibrary;
using UnityEngine;

namespace ZalvaNex
{
	public static class PlayerPlaceSchema
	{
		public static string FieldplaceId = "placeId";
		public static string FieldplayerId = "playerId";
		public static string Fieldstate = "state";
		/// <summary>
		/// This is a row key, not a field name.
		/// </summary>
		public static string KeyPlayerLocal_PlaceDefault = "PlayerLocal_PlaceDefault";
		public static string TableName = "PlayerPlace";
	}
}
