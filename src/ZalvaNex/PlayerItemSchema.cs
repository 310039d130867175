/*
 * Gives typed access to the PlayerItem table, whose rows link a player to an item, a skin and a
 * tier by key and carry an int state. PlayerItemTable declares the five fields, naming the target
 * table of each Key field, and serves rows by key. Each PlayerItem row follows its keys into
 * PlayerTable, ItemTable, ItemSkinTable and TierTable through the GameDB given to its constructor.
 * PlayerItemSchema supplies the strings that tie the two classes together.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using GameDBLibrary;

namespace ZalvaNex 
{
	public class PlayerItem : RowBase
	{
		private GameDB m_gameDB;
		public PlayerItem (string key, GameDB gameDB) : base(key) 
		{
			m_gameDB = gameDB;
		}
				public string itemIdKeyVal
		{
			get { return (string)Convert.ChangeType(GetValue(PlayerItemSchema.FielditemId), typeof(string)); }
		}

		public Item itemIdVal
		{
			get 
			{ 
				var key = itemIdKeyVal;
				return key == null ? null : m_gameDB.ItemTable.GetByKey(key); 
			}
		}
		public string playerIdKeyVal
		{
			get { return (string)Convert.ChangeType(GetValue(PlayerItemSchema.FieldplayerId), typeof(string)); }
		}

		public Player playerIdVal
		{
			get 
			{ 
				var key = playerIdKeyVal;
				// A null playerId returns a null Player without touching PlayerTable. Otherwise
				// PlayerTable.GetByKey runs on every read, since nothing is cached.
				return key == null ? null : m_gameDB.PlayerTable.GetByKey(key); 
			}
		}
		public string skinKeyVal
		{
			get { return (string)Convert.ChangeType(GetValue(PlayerItemSchema.Fieldskin), typeof(string)); }
		}

		public ItemSkin skinVal
		{
			get 
			{ 
				var key = skinKeyVal;
				return key == null ? null : m_gameDB.ItemSkinTable.GetByKey(key); 
			}
		}
		public int stateVal
		{
			// Convert.ChangeType makes a stored 2L or "2" read as 2, but a double such as 2.6 is
			// rounded to 3. A null value throws, because int cannot hold null.
			get { return (int)Convert.ChangeType(GetValue(PlayerItemSchema.Fieldstate), typeof(int)); }
		}

		public string tierIdKeyVal
		{
			get { return (string)Convert.ChangeType(GetValue(PlayerItemSchema.FieldtierId), typeof(string)); }
		}

		public Tier tierIdVal
		{
			get 
			{ 
				var key = tierIdKeyVal;
				return key == null ? null : m_gameDB.TierTable.GetByKey(key); 
			}
		}
	}

	public static class PlayerItemSchema 
	{
		public static string TableName 					= "PlayerItem";
		public static string FielditemId 					= "itemId";
		public static string FieldplayerId 					= "playerId";
		public static string Fieldskin 					= "skin";
		public static string Fieldstate 					= "state";
		public static string FieldtierId 					= "tierId";
		public static string KeyPlayerLocal_ItemDefault 	= "PlayerLocal_ItemDefault";
	}

	public class PlayerItemTable : TableBase
	{
		public PlayerItemTable (Func< String, RowBase> rowFactory) : base(PlayerItemSchema.TableName, KeyType.Production, null, rowFactory)
		{
			m_fields = new Dictionary<string, FieldBase>
			{
				{PlayerItemSchema.FielditemId, new FieldBase(PlayerItemSchema.FielditemId, FieldType.Key, false, "Item")},
				{PlayerItemSchema.FieldplayerId, new FieldBase(PlayerItemSchema.FieldplayerId, FieldType.Key, false, "Player")},
				{PlayerItemSchema.Fieldskin, new FieldBase(PlayerItemSchema.Fieldskin, FieldType.Key, false, "ItemSkin")},
				{PlayerItemSchema.Fieldstate, new FieldBase(PlayerItemSchema.Fieldstate, FieldType.Int, false, null)},
				{PlayerItemSchema.FieldtierId, new FieldBase(PlayerItemSchema.FieldtierId, FieldType.Key, false, "Tier")},
			};
		}
		public PlayerItem GetByKey(string key)
		{
			return m_data[key] as PlayerItem;
		}
		
		public bool TryGetByKey(string key, out PlayerItem row)
		{
			row = null;
			if (m_data.ContainsKey(key))
			{
				row = m_data [key] as PlayerItem;
				return row != null;
			}

			return false;
		}

		public Dictionary<string, PlayerItem> GetRows()
		{
			// Keys are copied as they are in m_data. The cast throws InvalidCastException if a
			// stored row is not a PlayerItem, unlike GetByKey, whose as cast yields null.
			return m_data.ToDictionary (entry => entry.Key,
				entry => (PlayerItem)entry.Value);
		}
	}
}
