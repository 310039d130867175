/*
 * Gives typed access to the PlayerJson table, which maps level keys to a single string field,
 * path. PlayerJsonSchema names the table and field and lists the known row keys. PlayerJsonTable
 * registers path as a string with its base and serves rows by key, and PlayerJson rows read path
 * back through GetValue.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using GameDBLibrary;

namespace ZalvaNex 
{
	public class PlayerJson : RowBase
	{
		private GameDB m_gameDB;
		public PlayerJson (string key, GameDB gameDB) : base(key) 
		{
			m_gameDB = gameDB;
		}
				public string pathVal
		{
			// A null stored value stays null after Convert.ChangeType, and a non-string value such
			// as 7 comes back as the text "7".
			get { return (string)Convert.ChangeType(GetValue(PlayerJsonSchema.Fieldpath), typeof(string)); }
		}

	}

	public static class PlayerJsonSchema 
	{
		public static string TableName 					= "PlayerJson";
		public static string Fieldpath 					= "path";
		/// <summary>
		/// Row keys pad the level number to three digits, so "level_002" through "level_120" sort
		/// in numeric order as strings. They are not contiguous: they skip from 007 to 010 and then
		/// step by 5.
		/// </summary>
		public static string Keylevel_002 	= "level_002";
		public static string Keylevel_003 	= "level_003";
		public static string Keylevel_004 	= "level_004";
		public static string Keylevel_005 	= "level_005";
		public static string Keylevel_006 	= "level_006";
		public static string Keylevel_007 	= "level_007";
		public static string Keylevel_010 	= "level_010";
		public static string Keylevel_015 	= "level_015";
		public static string Keylevel_020 	= "level_020";
		public static string Keylevel_025 	= "level_025";
		public static string Keylevel_030 	= "level_030";
		public static string Keylevel_035 	= "level_035";
		public static string Keylevel_040 	= "level_040";
		public static string Keylevel_045 	= "level_045";
		public static string Keylevel_050 	= "level_050";
		public static string Keylevel_055 	= "level_055";
		public static string Keylevel_060 	= "level_060";
		public static string Keylevel_065 	= "level_065";
		public static string Keylevel_070 	= "level_070";
		public static string Keylevel_075 	= "level_075";
		public static string Keylevel_080 	= "level_080";
		public static string Keylevel_085 	= "level_085";
		public static string Keylevel_090 	= "level_090";
		public static string Keylevel_095 	= "level_095";
		public static string Keylevel_100 	= "level_100";
		public static string Keylevel_105 	= "level_105";
		public static string Keylevel_110 	= "level_110";
		public static string Keylevel_115 	= "level_115";
		public static string Keylevel_120 	= "level_120";
	}

	public class PlayerJsonTable : TableBase
	{
		public PlayerJsonTable (Func< String, RowBase> rowFactory) : base(PlayerJsonSchema.TableName, KeyType.Production, null, rowFactory)
		{
			m_fields = new Dictionary<string, FieldBase>
			{
				{PlayerJsonSchema.Fieldpath, new FieldBase(PlayerJsonSchema.Fieldpath, FieldType.String, false, null)},
			};
		}
		public PlayerJson GetByKey(string key)
		{
			return m_data[key] as PlayerJson;
		}
		
		/// <summary>
		/// Returns false both for an absent key and for a stored row that is not a PlayerJson, so
		/// callers get a non-null row whenever it returns true.
		/// </summary>
		public bool TryGetByKey(string key, out PlayerJson row)
		{
			row = null;
			if (m_data.ContainsKey(key))
			{
				row = m_data [key] as PlayerJson;
				return row != null;
			}

			return false;
		}

		public Dictionary<string, PlayerJson> GetRows()
		{
			return m_data.ToDictionary (entry => entry.Key,
				entry => (PlayerJson)entry.Value);
		}
	}
}
