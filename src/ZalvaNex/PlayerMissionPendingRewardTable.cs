/*
 * Defines the PlayerMissionPendingReward table, with one int field and Composite_Single keying
 * with "Product" passed to the base. It casts the base class's rows for lookup.
 */
using System;
using GameDBLibrary;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

namespace ZalvaNex
{
	public class PlayerMissionPendingRewardTable : TableBase
	{
		public PlayerMissionPendingRewardTable(Func<string, RowBase> rowFactory) : base(PlayerMissionPendingRewardSchema.TableName, KeyType.Composite_Single, "Product", rowFactory)
		{
			m_fields = new Dictionary<string, FieldBase>
				       {
					       {PlayerMissionPendingRewardSchema.FieldunlockedTimeStamp, new FieldBase(PlayerMissionPendingRewardSchema.FieldunlockedTimeStamp, FieldType.Int, false, null)},
				       };
		}

		public PlayerMissionPendingReward GetByKey(string key)
		{
			return m_data[key] as PlayerMissionPendingReward;
		}

		/// <summary>
		/// Returns true only when the key is present and its row is a PlayerMissionPendingReward;
		/// otherwise row stays null.
		/// </summary>
		public bool TryGetByKey(string key, out PlayerMissionPendingReward row)
		{
			row = null;
			if (m_data.ContainsKey(key))
			{
				row = m_data[key] as PlayerMissionPendingReward;
				return (row != null);
			}

			return false;
		}
		
		public Dictionary<string, PlayerMissionPendingReward> GetRows()
		{
			// Throws InvalidCastException if any stored row is of another type.
			return m_data.ToDictionary(entry => entry.Key,
										entry => (PlayerMissionPendingReward) entry.Value);
		}
	}
}
