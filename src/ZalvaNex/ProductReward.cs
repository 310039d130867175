/*
 * Reads reward products from the ProductReward table. Each row exposes a boolean isMissionReward
 * flag and a rarity from the Priravex.BSM.RewardRarity enum. Unlike the other product tables here,
 * this table passes "ProductPack" to the base, the same string as ProductPackSchema.TableName. Its
 * row keys are the pr_ keys that ProductPackSchema also lists.
 */
using System.Collections.Generic;
using System.Linq;
using System;
using GameDBLibrary;
using UnityEngine;

namespace ZalvaNex
{
	public class ProductReward : RowBase
	{
		GameDB m_gameDB;
		public ProductReward(string key, GameDB gameDB) : base(key)
		{
			this.m_gameDB = gameDB;
		}

		
		public bool isMissionRewardVal
		{
			// Convert.ChangeType accepts any IConvertible value. A stored bool passes through, a
			// string "True" or "false" is parsed, and a stored 1 becomes true while 0 becomes
			// false. A null value throws InvalidCastException.
			get { return (bool)Convert.ChangeType( GetValue( ProductRewardSchema.FieldisMissionReward ) 
		, typeof(bool) ); }
		}

		public Priravex.BSM.RewardRarity rarityVal
		{
			// Unlike the other properties, this is a plain cast with no conversion. The stored
			// value must already be the boxed enum or a boxed value of its underlying type. Null
			// throws NullReferenceException, and any other type throws InvalidCastException.
			get { return ( Priravex.BSM.RewardRarity )GetValue( ProductRewardSchema.Fieldrarity ); }
		}
	}
	
	public static class ProductRewardSchema
	{
		//Table
		public static string TableName = "ProductReward";

		//Field
		public static string FieldisMissionReward = "isMissionReward";
		public static string Fieldrarity = "rarity";

		//Row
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
	}

	public class ProductRewardTable : TableBase
	{
		/// <summary>
		/// The enumeration column carries typeof(RewardRarity) in its last argument and the boolean
		/// column carries null. That is the same slot the object-reference columns in these files
		/// fill with a table name.
		/// </summary>
		public ProductRewardTable(Func<string, RowBase> rowFactory) : base(ProductRewardSchema.TableName,KeyType.one, "ProductPack" , rowFactory)
		{
			m_fields = new Dictionary<string, FieldBase>
			{
				{ProductRewardSchema.FieldisMissionReward, new FieldBase(ProductRewardSchema.FieldisMissionReward, FieldType.boolean, false, null)},
				{ProductRewardSchema.Fieldrarity, new FieldBase(ProductRewardSchema.Fieldrarity, FieldType.enumeration, false, typeof(Priravex.BSM.RewardRarity))},
			};
		}

		public ProductReward GetByKey(string key)
		{
			return m_data[key] as ProductReward;
		}

		/// <summary>
		/// Returns false with a null row when the key is absent or the stored row is not a
		/// ProductReward.
		/// </summary>
		public bool TryGetByKey(string key, out ProductReward row)
		{
			row = null;
			if (m_data.ContainsKey(key))
			{
				row = m_data[key] as ProductReward;
				return (row != null);
			}
			return false;
		}

		public Dictionary<string, ProductReward> GetRows()
		{
				return m_data.ToDictionary(entry => entry.Key,
										entry => (ProductReward)entry.Value);
		}
	}
}
