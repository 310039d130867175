/*
 * Reads product prices from the ProductPrice table. ProductPriceTable declares three float
 * columns, and each ProductPrice property fetches one of them by its schema name and converts it
 * to float. The row key list overlaps ProductPack's but also holds pp_booster01, pp_pack01 and
 * pp_powerUp01.
 */
using System.Collections.Generic;
using System.Linq;
using System;
using GameDBLibrary;
using UnityEngine;

namespace ZalvaNex
{
	public class ProductPrice : RowBase
	{
		GameDB m_gameDB;
		public ProductPrice(string key, GameDB gameDB) : base(key)
		{
			this.m_gameDB = gameDB;
		}

		
		/// <summary>
		/// Convert.ChangeType goes through IConvertible. A stored double 2.5 becomes 2.5f, and a
		/// string such as "4" is parsed with the current culture into 4f. A null value throws
		/// InvalidCastException because float is a value type.
		/// </summary>
		public float hardCoinPriceVal
		{
			get { return (float)Convert.ChangeType( GetValue( ProductPriceSchema.FieldhardCoinPrice ) 
		, typeof(float) ); }
		}

		/// <summary>
		/// Uses the same conversion as hardCoinPriceVal, applied to the progressionPrice column and
		/// redone on each read.
		/// </summary>
		public float progressionPriceVal
		{
			get { return (float)Convert.ChangeType( GetValue( ProductPriceSchema.FieldprogressionPrice ) 
		, typeof(float) ); }
		}

		/// <summary>
		/// Uses the same conversion again for softCoinPrice. The three properties are independent,
		/// so reading one never touches the others.
		/// </summary>
		public float softCoinPriceVal
		{
			get { return (float)Convert.ChangeType( GetValue( ProductPriceSchema.FieldsoftCoinPrice ) 
		, typeof(float) ); }
		}
	}
	
	public static class ProductPriceSchema
	{
		//Table
		public static string TableName = "ProductPrice";

		//Field
		public static string FieldhardCoinPrice = "hardCoinPrice";
		public static string FieldprogressionPrice = "progressionPrice";
		public static string FieldsoftCoinPrice = "softCoinPrice";

		//Row
		public static string Keypc_continue01 = "pc_continue01";
		public static string Keypc_continue02 = "pc_continue02";
		public static string Keypc_continue03 = "pc_continue03";
		public static string Keypc_continue04 = "pc_continue04";
		public static string Keypp_5lives = "pp_5lives";
		public static string Keypp_booster01 = "pp_booster01";
		public static string Keypp_boosterBomb = "pp_boosterBomb";
		public static string Keypp_boosterButerfly = "pp_boosterButerfly";
		public static string Keypp_boosterMoves = "pp_boosterMoves";
		public static string Keypp_live = "pp_live";
		public static string Keypp_pack01 = "pp_pack01";
		public static string Keypp_powerUp01 = "pp_powerUp01";
		public static string Keypp_powerupExplosive = "pp_powerupExplosive";
		public static string Keypp_powerupHorizontal = "pp_powerupHorizontal";
		public static string Keypp_powerupVertical = "pp_powerupVertical";
	}

	public class ProductPriceTable : TableBase
	{
		public ProductPriceTable(Func<string, RowBase> rowFactory) : base(ProductPriceSchema.TableName,KeyType.one, "Product" , rowFactory)
		{
			// Each entry maps a column name to a FieldBase with FieldType.float1, matching the
			// float conversion in the row properties. The properties pass these same schema
			// constants to GetValue.
			m_fields = new Dictionary<string, FieldBase>
			{
				{ProductPriceSchema.FieldhardCoinPrice, new FieldBase(ProductPriceSchema.FieldhardCoinPrice, FieldType.float1, false, null)},
				{ProductPriceSchema.FieldprogressionPrice, new FieldBase(ProductPriceSchema.FieldprogressionPrice, FieldType.float1, false, null)},
				{ProductPriceSchema.FieldsoftCoinPrice, new FieldBase(ProductPriceSchema.FieldsoftCoinPrice, FieldType.float1, false, null)},
			};
		}

		public ProductPrice GetByKey(string key)
		{
			return m_data[key] as ProductPrice;
		}

		public bool TryGetByKey(string key, out ProductPrice row)
		{
			row = null;
			if (m_data.ContainsKey(key))
			{
				row = m_data[key] as ProductPrice;
				return (row != null);
			}
			return false;
		}

		public Dictionary<string, ProductPrice> GetRows()
		{
				return m_data.ToDictionary(entry => entry.Key,
										entry => (ProductPrice)entry.Value);
		}
	}
}
