/*
 * Gives typed access to the PlayerExperienceLevel table, whose rows carry a float experience
 * amount and a key into the ProductReward table. PlayerExperienceLevelTable declares both fields
 * and serves rows by key. Each PlayerExperienceLevel row keeps the GameDB it was built with, so
 * rewardIdVal can follow its stored key into m_gameDB.ProductRewardTable.
 * PlayerExperienceLevelSchema supplies the table, field and row-key strings both classes use.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using GameDBLibrary;

namespace ZalvaNex 
{
	public class PlayerExperienceLevel : RowBase
	{
		private GameDB m_gameDB;
		public PlayerExperienceLevel (string key, GameDB gameDB) : base(key) 
		{
			m_gameDB = gameDB;
		}
				public float experienceToNextLevelVal
		{
			get { return (float)Convert.ChangeType(GetValue(PlayerExperienceLevelSchema.FieldexperienceToNextLevel), typeof(float)); }
		}

		public string rewardIdKeyVal
		{
			get { return (string)Convert.ChangeType(GetValue(PlayerExperienceLevelSchema.FieldrewardId), typeof(string)); }
		}

		public ProductReward rewardIdVal
		{
			get 
			{ 
				var key = rewardIdKeyVal;
				// A null stored key returns null without touching ProductRewardTable. A non-null
				// key goes straight to that table's GetByKey, so that method decides what happens
				// for a key it does not hold. Nothing is cached, so the lookup runs on every read.
				return key == null ? null : m_gameDB.ProductRewardTable.GetByKey(key); 
			}
		}
	}

	public static class PlayerExperienceLevelSchema 
	{
		public static string TableName 					= "PlayerExperienceLevel";
		public static string FieldexperienceToNextLevel 					= "experienceToNextLevel";
		public static string FieldrewardId 					= "rewardId";
		/// <summary>
		/// Row keys are level numbers written as strings and declared in string order, which is why
		/// Key10 sits between Key1 and Key2.
		/// </summary>
		public static string Key1 	= "1";
		public static string Key10 	= "10";
		public static string Key2 	= "2";
		public static string Key3 	= "3";
		public static string Key4 	= "4";
		public static string Key5 	= "5";
		public static string Key6 	= "6";
		public static string Key7 	= "7";
		public static string Key8 	= "8";
		public static string Key9 	= "9";
	}

	public class PlayerExperienceLevelTable : TableBase
	{
		public PlayerExperienceLevelTable (Func< String, RowBase> rowFactory) : base(PlayerExperienceLevelSchema.TableName, KeyType.Production, null, rowFactory)
		{
			m_fields = new Dictionary<string, FieldBase>
			{
				{PlayerExperienceLevelSchema.FieldexperienceToNextLevel, new FieldBase(PlayerExperienceLevelSchema.FieldexperienceToNextLevel, FieldType.Float, false, null)},
				{PlayerExperienceLevelSchema.FieldrewardId, new FieldBase(PlayerExperienceLevelSchema.FieldrewardId, FieldType.Key, false, "ProductReward")},
			};
		}
		public PlayerExperienceLevel GetByKey(string key)
		{
			return m_data[key] as PlayerExperienceLevel;
		}
		
		public bool TryGetByKey(string key, out PlayerExperienceLevel row)
		{
			row = null;
			if (m_data.ContainsKey(key))
			{
				row = m_data [key] as PlayerExperienceLevel;
				return row != null;
			}

			return false;
		}

		public Dictionary<string, PlayerExperienceLevel> GetRows()
		{
			return m_data.ToDictionary (entry => entry.Key,
				entry => (PlayerExperienceLevel)entry.Value);
		}
	}
}
