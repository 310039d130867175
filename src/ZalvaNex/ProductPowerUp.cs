/*
 * Maps each ProductPowerUp row to a power-up. The powerUpId column, declared as an object
 * reference to "PowerUp", holds a key of that table; it is read as a string and resolved through
 * the GameDB reference the row was built with.
 */
using System.Collections.Generic;
using System.Linq;
using System;
using GameDBLibrary;
using UnityEngine;

namespace ZalvaNex
{
	public class ProductPowerUp : RowBase
	{
		GameDB m_gameDB;
		public ProductPowerUp(string key, GameDB gameDB) : base(key)
		{
			this.m_gameDB = gameDB;
		}

		
		public string powerUpIdKeyVal
		{
			// If GetValue returns null, Convert.ChangeType returns null for string rather than
			// throwing, and powerUpIdVal relies on that null.
			get { return (string)Convert.ChangeType( GetValue( ProductPowerUpSchema.FieldpowerUpId ) 
		, typeof(string) ); }
		}

		public PowerUp powerUpIdVal
		{
			// Resolves on every read, with no caching. A null key gives null, while a key absent
			// from PowerUpTable goes to its GetByKey unchecked.
			get { return powerUpIdKeyVal == null ? null :
				      m_gameDB.PowerUpTable.GetByKey(powerUpIdKeyVal); }
		}
	}
	
	public static class ProductPowerUpSchema
	{
		//Table
		public static string TableName = "ProductPowerUp";

		//Field
		public static string FieldpowerUpId = "powerUpId";

		//Row
		public static string Keyp_powerUpExplosive = "p_powerUpExplosive";
		public static string Keyp_powerUpHorizontal = "p_powerUpHorizontal";
		public static string Keyp_powerUpVertical = "p_powerUpVertical";
	}

	public class ProductPowerUpTable : TableBase
	{
		public ProductPowerUpTable(Func<string, RowBase> rowFactory) : base(ProductPowerUpSchema.TableName,KeyType.one, "Product" , rowFactory)
		{
			m_fields = new Dictionary<string, FieldBase>
			{
				{ProductPowerUpSchema.FieldpowerUpId, new FieldBase(ProductPowerUpSchema.FieldpowerUpId, FieldType.objectRef, false, "PowerUp")},
			};
		}

		public ProductPowerUp GetByKey(string key)
		{
			return m_data[key] as ProductPowerUp;
		}

		public bool TryGetByKey(string key, out ProductPowerUp row)
		{
			row = null;
			if (m_data.ContainsKey(key))
			{
				row = m_data[key] as ProductPowerUp;
				return (row != null);
			}
			return false;
		}

		public Dictionary<string, ProductPowerUp> GetRows()
		{
				return m_data.ToDictionary(entry => entry.Key,
										entry => (ProductPowerUp)entry.Value);
		}
	}
}
