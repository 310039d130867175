/*
 * Gives typed access to the PlayerItemPendingUnlock table, whose rows hold only three keys: into
 * the Item, ItemSkin and Tier tables. PlayerItemPendingUnlockTable declares the three Key fields
 * with their target table names and serves rows by key. It passes KeyType.AccountCount and
 * "PlayerPendingUnlock" to its base, where most tables here pass KeyType.Production and null. Each
 * row resolves its keys through the GameDB it was constructed with.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using GameDBLibrary;

namespace ZalvaNex 
{
	public class PlayerItemPendingUnlock : RowBase
	{
		private GameDB m_gameDB;
		public PlayerItemPendingUnlock (string key, GameDB gameDB) : base(key) 
		{
			m_gameDB = gameDB;
		}
				public string itemIdKeyVal
		{
			get { return (string)Convert.ChangeType(GetValue(PlayerItemPendingUnlockSchema.FielditemId), typeof(string)); }
		}

		public Item itemIdVal
		{
			get 
			{ 
				var key = itemIdKeyVal;
				return key == null ? null : m_gameDB.ItemTable.GetByKey(key); 
			}
		}
		public string skinKeyVal
		{
			get { return (string)Convert.ChangeType(GetValue(PlayerItemPendingUnlockSchema.Fieldskin), typeof(string)); }
		}

		public ItemSkin skinVal
		{
			get 
			{ 
				var key = skinKeyVal;
				// Each KeyVal property returns the stored string, and the matching Val property
				// looks that string up. Reading skinVal therefore costs a lookup in ItemSkinTable
				// on every access, so read skinKeyVal when only the key is needed. A null key
				// returns null without a lookup.
				return key == null ? null : m_gameDB.ItemSkinTable.GetByKey(key); 
			}
		}
		public string tierIdKeyVal
		{
			get { return (string)Convert.ChangeType(GetValue(PlayerItemPendingUnlockSchema.FieldtierId), typeof(string)); }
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

	public static class PlayerItemPendingUnlockSchema 
	{
		public static string TableName 					= "PlayerItemPendingUnlock";
		public static string FielditemId 					= "itemId";
		public static string Fieldskin 					= "skin";
		public static string FieldtierId 					= "tierId";
		public static string KeyPlayerLocal_ItemDefault_Tier02 	= "PlayerLocal_ItemDefault_Tier02";
	}
	public class PlayerItemPendingUnlockTable : TableBase
	{
		public PlayerItemPendingUnlockTable (Func< String, RowBase> rowFactory) : base(PlayerItemPendingUnlockSchema.TableName, KeyType.AccountCount, "PlayerPendingUnlock", rowFactory)
		{
			m_fields = new Dictionary<string, FieldBase>
			{
				{PlayerItemPendingUnlockSchema.FielditemId, new FieldBase(PlayerItemPendingUnlockSchema.FielditemId, FieldType.Key, false, "Item")},
				{PlayerItemPendingUnlockSchema.Fieldskin, new FieldBase(PlayerItemPendingUnlockSchema.Fieldskin, FieldType.Key, false, "ItemSkin")},
				{PlayerItemPendingUnlockSchema.FieldtierId, new FieldBase(PlayerItemPendingUnlockSchema.FieldtierId, FieldType.Key, false, "Tier")},
			};
		}
		public PlayerItemPendingUnlock GetByKey(string key)
		{
			// Indexes m_data without a ContainsKey check, so use TryGetByKey when the key may be
			// absent. The as cast yields null for a row of another type.
			return m_data[key] as PlayerItemPendingUnlock;
		}
		
		public bool TryGetByKey(string key, out PlayerItemPendingUnlock row)
		{
			row = null;
			if (m_data.ContainsKey(key))
			{
				row = m_data [key] as PlayerItemPendingUnlock;
				return row != null;
			}

			return false;
		}

		public Dictionary<string, PlayerItemPendingUnlock> GetRows()
		{
			return m_data.ToDictionary (entry => entry.Key,
				entry => (PlayerItemPendingUnlock)entry.Value);
		}
	}
}
