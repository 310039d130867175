/*
 * Gives typed access to the PlayerInventory table, where each row pairs a float amount with keys
 * into the Player and Product tables. PlayerInventoryTable declares the three fields, tagging each
 * key field with the table it points to, and serves rows by key. PlayerInventory rows resolve
 * those keys through the GameDB passed to their constructor. The field, table and row-key strings
 * come from PlayerInventorySchema.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using GameDBLibrary;

namespace ZalvaNex 
{
	public class PlayerInventory : RowBase
	{
		private GameDB m_gameDB;
		public PlayerInventory (string key, GameDB gameDB) : base(key) 
		{
			m_gameDB = gameDB;
		}
				public float amountVal
		{
			get { return (float)Convert.ChangeType(GetValue(PlayerInventorySchema.Fieldamount), typeof(float)); }
		}

		public string playerIdKeyVal
		{
			get { return (string)Convert.ChangeType(GetValue(PlayerInventorySchema.FieldplayerId), typeof(string)); }
		}

		public Player playerIdVal
		{
			get 
			{ 
				var key = playerIdKeyVal;
				return key == null ? null : m_gameDB.PlayerTable.GetByKey(key); 
			}
		}
		public string productIdKeyVal
		{
			get { return (string)Convert.ChangeType(GetValue(PlayerInventorySchema.FieldproductId), typeof(string)); }
		}

		public Product productIdVal
		{
			get 
			{ 
				var key = productIdKeyVal;
				return key == null ? null : m_gameDB.ProductTable.GetByKey(key); 
			}
		}
	}

	public static class PlayerInventorySchema 
	{
		public static string TableName 					= "PlayerInventory";
		public static string Fieldamount 					= "amount";
		public static string FieldplayerId 					= "playerId";
		public static string FieldproductId 					= "productId";
		public static string KeyPlayerLocal_StoreItem 	= "PlayerLocal_StoreItem";
	}
	
	public class PlayerInventoryTable : TableBase
	{
		public PlayerInventoryTable (Func< String, RowBase> rowFactory) : base(PlayerInventorySchema.TableName, KeyType.Production, null, rowFactory)
		{
			// For Key fields, the last FieldBase argument names the table the key refers to. It
			// matches the table read by the row's resolving property, such as "Product" for
			// productIdVal. Float fields pass null.
			m_fields = new Dictionary<string, FieldBase>
			{
				{PlayerInventorySchema.Fieldamount, new FieldBase(PlayerInventorySchema.Fieldamount, FieldType.Float, false, null)},
				{PlayerInventorySchema.FieldplayerId, new FieldBase(PlayerInventorySchema.FieldplayerId, FieldType.Key, false, "Player")},
				{PlayerInventorySchema.FieldproductId, new FieldBase(PlayerInventorySchema.FieldproductId, FieldType.Key, false, "Product")},
			};
		}
		public PlayerInventory GetByKey(string key)
		{
			return m_data[key] as PlayerInventory;
		}
		
		public bool TryGetByKey(string key, out PlayerInventory row)
		{
			row = null;
			if (m_data.ContainsKey(key))
			{
				row = m_data [key] as PlayerInventory;
				return row != null;
			}

			return false;
		}

		public Dictionary<string, PlayerInventory> GetRows()
		{
			// Builds a new dictionary on each call, so adding or removing entries does not change
			// the table, though the row objects are shared. The hard cast throws
			// InvalidCastException if a stored row is not a PlayerInventory, whereas GetByKey
			// yields null.
			return m_data.ToDictionary (entry => entry.Key,
				entry => (PlayerInventory)entry.Value);
		}
	}
}
