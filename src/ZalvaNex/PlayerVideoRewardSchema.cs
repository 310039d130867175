/*
 * Describes the PlayerVideoReward table: name constants, a row class that converts stored values
 * to string or int, and a table class that registers the three fields and provides typed lookups.
 * The table is declared parent keyed under "Player" and takes the row factory its caller supplies.
 */
using System;
using System.Collections.Generic;
using GameDBLibrary;
using UnityEngine;
using System.Linq;
using Priravex.Common.UI;
using Priravex.QUASALOR;


namespace ZalvaNex
{
	public static class PlayerVideoRewardSchema
	{
		public static string TableName = "PlayerVideoReward";
		public static string FieldrewardId = "rewardId";
		public static string FieldtimesShowed = "timesShowed";
		public static string FieldtimeStamp = "timeStamp";
	}
	
	public class PlayerVideoReward : RowBase
	{
		GameDB m_gameDB;
		
		public PlayerVideoReward(string key, GameDB gameDB) : base(key)
		{
			m_gameDB = gameDB;
		}
		
		public string rewardIdVal
		{
			get { return Convert.ChangeType(GetValue(PlayerVideoRewardSchema.FieldrewardId), typeof(string)) as string; }
		}
		public int timesShowedVal
		{
			// Convert.ChangeType cannot turn null into int, so this getter throws
			// InvalidCastException when GetValue returns null.
			get { return (int)Convert.ChangeType(GetValue(PlayerVideoRewardSchema.FieldtimesShowed), typeof(int)); }
		}
		public string timeStampVal
		{
			get { return Convert.ChangeType(GetValue(PlayerVideoRewardSchema.FieldtimeStamp), typeof(string)) as string; }
		}
	}

	public class PlayerVideoRewardTable : TableBase
	{
		public PlayerVideoRewardTable(Func<string, RowBase> rowFactory) : base(PlayerVideoRewardSchema.TableName, KeyType.ParentKeyed, "Player", rowFactory)
		{
			m_fields = new Dictionary<string, FieldBase>
			{
				{ PlayerVideoRewardSchema.FieldrewardId, new FieldBase(PlayerVideoRewardSchema.FieldrewardId, FieldType.String, false, default(string))},
				{ PlayerVideoRewardSchema.FieldtimesShowed, new FieldBase(PlayerVideoRewardSchema.FieldtimesShowed, FieldType.Int, false, null)},
				{ PlayerVideoRewardSchema.FieldtimeStamp, new FieldBase(PlayerVideoRewardSchema.FieldtimeStamp, FieldType.String, false, default(string))},
			};
		}

		public PlayerVideoReward GetByKey(string key)
		{
			return m_data[key] as PlayerVideoReward;
		}
		
		public bool TryGetByKey(string key, out PlayerVideoReward row)
		{
			row = null;
			// A missing key and a row of another type both return false, with row left null.
			if (m_data.ContainsKey(key))
			{
				row = m_data[key] as PlayerVideoReward;
				return row != null;
			}

			return false;
		}
		
		public Dictionary<string, PlayerVideoReward> GetRows()
		{
			// Builds a new dictionary on every call. The hard cast throws InvalidCastException if
			// any stored row is not a PlayerVideoReward, unlike the as casts in the lookups.
			return m_data.ToDictionary(entry => entry.Key, entry => (PlayerVideoReward)entry.Value);
		}
	}
}
