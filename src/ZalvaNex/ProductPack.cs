/*
 * Gives typed access to the ProductPack table. ProductPack is the row type, ProductPackSchema
 * holds the table name and row key strings, and ProductPackTable registers the table with the
 * GameDBLibrary base class and returns its rows cast to ProductPack. The table declares no fields,
 * so its rows expose only their keys. Rows come from the factory passed to the table constructor:
 * for a row of another type, the typed getters return null or false and GetRows throws.
 */
using System.Collections.Generic;
using System.Linq;
using System;
using GameDBLibrary;
using UnityEngine;

namespace ZalvaNex
{
	public class ProductPack : RowBase
	{
		/// <summary>
		/// Holds the database passed in at construction. The row types in these files that have
		/// reference fields use this same reference to look up keys in other tables.
		/// </summary>
		GameDB m_gameDB;
		public ProductPack(string key, GameDB gameDB) : base(key)
		{
			this.m_gameDB = gameDB;
		}
	}
	
	/// <summary>
	/// None of these strings is readonly or const, so reassigning one at runtime changes every
	/// lookup that reads it afterwards.
	/// </summary>
	public static class ProductPackSchema
	{
		//Table
		public static string TableName = "ProductPack";

		//Row
		public static string Keypc_continue01 = "pc_continue01";
		public static string Keypc_continue02 = "pc_continue02";
		public static string Keypc_continue03 = "pc_continue03";
		public static string Keypc_continue04 = "pc_continue04";
		public static string Keypp_1hLives = "pp_1hLives";
		public static string Keypp_30minLives = "pp_30minLives";
		public static string Keypp_3lives = "pp_3lives";
		public static string Keypp_5lives = "pp_5lives";
		public static string Keypp_boosterBomb = "pp_boosterBomb";
		public static string Keypp_boosterButerfly = "pp_boosterButerfly";
		public static string Keypp_boosterMoves = "pp_boosterMoves";
		public static string Keypp_iap_coins1 = "pp_iap_coins1";
		public static string Keypp_iap_coins2 = "pp_iap_coins2";
		public static string Keypp_iap_coins3 = "pp_iap_coins3";
		public static string Keypp_iap_coins4 = "pp_iap_coins4";
		public static string Keypp_iap_coins5 = "pp_iap_coins5";
		public static string Keypp_iap_coins6 = "pp_iap_coins6";
		public static string Keypp_iap_initialPack = "pp_iap_initialPack";
		public static string Keypp_iap_specialPack = "pp_iap_specialPack";
		public static string Keypp_iap_startedPack = "pp_iap_startedPack";
		public static string Keypp_live = "pp_live";
		public static string Keypp_powerupExplosive = "pp_powerupExplosive";
		public static string Keypp_powerupHorizontal = "pp_powerupHorizontal";
		public static string Keypp_powerupVertical = "pp_powerupVertical";
		public static string Keypr_chestLevel01 = "pr_chestLevel01";
		public static string Keypr_chestLevel02 = "pr_chestLevel02";
		public static string Keypr_chestLevel03 = "pr_chestLevel03";
		public static string Keypr_chestLevel04 = "pr_chestLevel04";
		public static string Keypr_chestLevel05 = "pr_chestLevel05";
		public static string Keypr_chestLevel06 = "pr_chestLevel06";
		public static string Keypr_chestStar01 = "pr_chestStar01";
		public static string Keypr_chestStar02 = "pr_chestStar02";
		public static string Keypr_chestStar03 = "pr_chestStar03";
		public static string Keypr_chestStar04 = "pr_chestStar04";
		public static string Keypr_chestStar05 = "pr_chestStar05";
		public static string Keypr_chestStar06 = "pr_chestStar06";
		public static string Keypr_chestStar07 = "pr_chestStar07";
		public static string Keypr_chestStar08 = "pr_chestStar08";
		public static string Keypr_chestStar09 = "pr_chestStar09";
		public static string Keypr_facebookLogin = "pr_facebookLogin";
		public static string Keypr_mission_butterfly1 = "pr_mission_butterfly1";
		public static string Keypr_mission_butterfly2 = "pr_mission_butterfly2";
		public static string Keypr_mission_butterfly3 = "pr_mission_butterfly3";
		public static string Keypr_mission_explosive1 = "pr_mission_explosive1";
		public static string Keypr_mission_explosive2 = "pr_mission_explosive2";
		public static string Keypr_mission_explosive3 = "pr_mission_explosive3";
		public static string Keypr_mission_explosive4 = "pr_mission_explosive4";
		public static string Keypr_mission_explosive5 = "pr_mission_explosive5";
		public static string Keypr_mission_gold1 = "pr_mission_gold1";
		public static string Keypr_mission_gold2 = "pr_mission_gold2";
		public static string Keypr_mission_gold3 = "pr_mission_gold3";
		public static string Keypr_mission_lives1 = "pr_mission_lives1";
		public static string Keypr_mission_lives2 = "pr_mission_lives2";
		public static string Keypr_mission_lives3 = "pr_mission_lives3";
		public static string Keypr_rateApp = "pr_rateApp";
		public static string Keypvr_continue = "pvr_continue";
	}

	public class ProductPackTable : TableBase
	{
		/// <summary>
		/// Passes the table name, KeyType.one and "Product" (the same string as
		/// ProductSchema.TableName) to the base. The empty field map means no column of this table
		/// is read through a typed property.
		/// </summary>
		public ProductPackTable(Func<string, RowBase> rowFactory) : base(ProductPackSchema.TableName,KeyType.one, "Product" , rowFactory)
		{
			m_fields = new Dictionary<string, FieldBase>
			{
			};
		}

		/// <summary>
		/// Does no presence check and goes straight to m_data. A stored row that is not a
		/// ProductPack comes back as null through the as cast.
		/// </summary>
		public ProductPack GetByKey(string key)
		{
			return m_data[key] as ProductPack;
		}

		/// <summary>
		/// Returns false with a null row when the key is absent and also when the stored row is not
		/// a ProductPack. A true result therefore always comes with a non-null row.
		/// </summary>
		public bool TryGetByKey(string key, out ProductPack row)
		{
			row = null;
			if (m_data.ContainsKey(key))
			{
				row = m_data[key] as ProductPack;
				return (row != null);
			}
			return false;
		}

		/// <summary>
		/// Builds a new dictionary on each call, so adding or removing its entries leaves the table
		/// untouched, though the row objects themselves are shared. The hard cast throws
		/// InvalidCastException if any stored row is of another type.
		/// </summary>
		public Dictionary<string, ProductPack> GetRows()
		{
				return m_data.ToDictionary(entry => entry.Key,
										entry => (ProductPack)entry.Value);
		}
	}
}
