/*
 * Gives typed access to the PlayerEconomy table. PlayerEconomySchema names the table, its two
 * float fields and one row key. PlayerEconomyTable registers those fields with its base and
 * fetches rows by key. PlayerEconomy rows read both coin values through GetValue, using the same
 * field-name strings from the schema.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using GameDBLibrary;

namespace ZalvaNex 
{
	public class PlayerEconomy : RowBase
	{
		private GameDB m_gameDB;
		public PlayerEconomy (string key, GameDB gameDB) : base(key) 
		{
			m_gameDB = gameDB;
		}
				public float hardCoinsVal
		{
			// Convert.ChangeType turns what GetValue returns, such as an int 5 or the string "5",
			// into 5f. A null value throws, because float cannot hold null.
			get { return (float)Convert.ChangeType(GetValue(PlayerEconomySchema.FieldhardCoins), typeof(float)); }
		}

		public float softCoinsVal
		{
			get { return (float)Convert.ChangeType(GetValue(PlayerEconomySchema.FieldsoftCoins), typeof(float)); }
		}

	}

	public static class PlayerEconomySchema 
	{
		public static string TableName 					= "PlayerEconomy";
		public static string FieldhardCoins 					= "hardCoins";
		public static string FieldsoftCoins 					= "softCoins";
		public static string KeyPlayerLocal 	= "PlayerLocal";
	}

	public class PlayerEconomyTable : TableBase
	{
		public PlayerEconomyTable (Func< String, RowBase> rowFactory) : base(PlayerEconomySchema.TableName, KeyType.AccountCount, "Player", rowFactory)
		{
			m_fields = new Dictionary<string, FieldBase>
			{
				{PlayerEconomySchema.FieldhardCoins, new FieldBase(PlayerEconomySchema.FieldhardCoins, FieldType.Float, false, null)},
				{PlayerEconomySchema.FieldsoftCoins, new FieldBase(PlayerEconomySchema.FieldsoftCoins, FieldType.Float, false, null)},
			};
		}
		public PlayerEconomy GetByKey(string key)
		{
			return m_data[key] as PlayerEconomy;
		}
		
		public bool TryGetByKey(string key, out PlayerEconomy row)
		{
			row = null;
			if (m_data.ContainsKey(key))
			{
				row = m_data [key] as PlayerEconomy;
				return row != null;
			}

			return false;
		}

		public Dictionary<string, PlayerEconomy> GetRows()
		{
			return m_data.ToDictionary (entry => entry.Key,
				entry => (PlayerEconomy)entry.Value);
		}
	}
}
