/*
 * Links each ProductSkin row to an ItemSkin. The skinId column stores a key of the ItemSkin table,
 * which skinIdVal resolves through the GameDB reference the row holds. The schema lists no row
 * keys.
 */
using System.Collections.Generic;
using System.Linq;
using System;
using GameDBLibrary;
using UnityEngine;

namespace ZalvaNex
{
	public class ProductSkin : RowBase
	{
		GameDB m_gameDB;
		public ProductSkin(string key, GameDB gameDB) : base(key)
		{
			this.m_gameDB = gameDB;
		}

		
		public string skinIdKeyVal
		{
			// If GetValue returns null, Convert.ChangeType yields null for string, and the null
			// check in skinIdVal relies on that.
			get { return (string)Convert.ChangeType( GetValue( ProductSkinSchema.FieldskinId ) 
		, typeof(string) ); }
		}

		public ItemSkin skinIdVal
		{
			// Looks the skin up again on every read. A key absent from ItemSkinTable is passed to
			// its GetByKey without a presence check.
			get { return skinIdKeyVal == null ? null :
				      m_gameDB.ItemSkinTable.GetByKey(skinIdKeyVal); }
		}
	}
	
	public static class ProductSkinSchema
	{
		//Table
		public static string TableName = "ProductSkin";

		//Field
		public static string FieldskinId = "skinId";
	}

	public class ProductSkinTable : TableBase
	{
		public ProductSkinTable(Func<string, RowBase> rowFactory) : base(ProductSkinSchema.TableName,KeyType.one, "Product" , rowFactory)
		{
			m_fields = new Dictionary<string, FieldBase>
			{
				{ProductSkinSchema.FieldskinId, new FieldBase(ProductSkinSchema.FieldskinId, FieldType.objectRef, false, "ItemSkin")},
			};
		}

		public ProductSkin GetByKey(string key)
		{
			return m_data[key] as ProductSkin;
		}

		public bool TryGetByKey(string key, out ProductSkin row)
		{
			row = null;
			if (m_data.ContainsKey(key))
			{
				row = m_data[key] as ProductSkin;
				return (row != null);
			}
			return false;
		}

		public Dictionary<string, ProductSkin> GetRows()
		{
				return m_data.ToDictionary(entry => entry.Key,
										entry => (ProductSkin)entry.Value);
		}
	}
}
