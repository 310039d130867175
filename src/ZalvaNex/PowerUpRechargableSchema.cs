/*
 * Describes the rechargeable power-up table: two float settings, capacity and chargeAmount, and
 * two list-valued enum rules over TileColor and TileType. The table is parent keyed under
 * "PowerUp", the same string as PowerUpSchema.TableName. Its one Key constant, ExplosivePowerUp,
 * is also a PowerUp key.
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
	public static class PowerUpRechargableSchema
	{
		public static string TableName = "PowerUpRechargable";
		public static string Fieldcapacity = "capacity";
		public static string FieldchargeAmount = "chargeAmount";
		public static string FieldColorRule = "ColorRule";
		public static string FieldtileTypeRule = "tileTypeRule";
		public static string KeyExplosivePowerUp = "ExplosivePowerUp";
	}
	
	public class PowerUpRechargable : RowBase
	{
		GameDB m_gameDB;
		
		public PowerUpRechargable(string key, GameDB gameDB) : base(key)
		{
			m_gameDB = gameDB;
		}
		
		public float capacityVal
		{
			get { return (float)Convert.ChangeType(GetValue(PowerUpRechargableSchema.Fieldcapacity), typeof(float)); }
		}
		public float chargeAmountVal
		{
			get { return (float)Convert.ChangeType(GetValue(PowerUpRechargableSchema.FieldchargeAmount), typeof(float)); }
		}
		public List<TileColor> ColorRuleVal
		{
			// Reads the stored value as List<object> and casts each element to TileColor, building
			// a new list on every read. If the value is not a List<object>, the as cast gives null
			// and Select throws ArgumentNullException.
			get { return (GetValue(PowerUpRechargableSchema.FieldColorRule) as List<object> ).Select(objVal => (TileColor)objVal).ToList(); }
		}
		public List<TileType> tileTypeRuleVal
		{
			get { return (GetValue(PowerUpRechargableSchema.FieldtileTypeRule) as List<object> ).Select(objVal => (TileType)objVal).ToList(); }
		}
	}

	public class PowerUpRechargableTable : TableBase
	{
		public PowerUpRechargableTable(Func<string, RowBase> rowFactory) : base(PowerUpRechargableSchema.TableName, KeyType.ParentKeyed, "PowerUp", rowFactory)
		{
			m_fields = new Dictionary<string, FieldBase>
			{
				{ PowerUpRechargableSchema.Fieldcapacity, new FieldBase(PowerUpRechargableSchema.Fieldcapacity, FieldType.Float, false, null)},
				{ PowerUpRechargableSchema.FieldchargeAmount, new FieldBase(PowerUpRechargableSchema.FieldchargeAmount, FieldType.Float, false, null)},
				{ PowerUpRechargableSchema.FieldColorRule, new FieldBase(PowerUpRechargableSchema.FieldColorRule, FieldType.Enum, true, typeof(TileColor))},
				{ PowerUpRechargableSchema.FieldtileTypeRule, new FieldBase(PowerUpRechargableSchema.FieldtileTypeRule, FieldType.Enum, true, typeof(TileType))},
			};
		}

		public PowerUpRechargable GetByKey(string key)
		{
			return m_data[key] as PowerUpRechargable;
		}
		
		public bool TryGetByKey(string key, out PowerUpRechargable row)
		{
			row = null;
			if (m_data.ContainsKey(key))
			{
				row = m_data[key] as PowerUpRechargable;
				return row != null;
			}

			return false;
		}
		
		public Dictionary<string, PowerUpRechargable> GetRows()
		{
			return m_data.ToDictionary(entry => entry.Key, entry => (PowerUpRechargable)entry.Value);
		}
	}
}
