/*
 * Declares the Product table's six columns and gives typed access to its rows. The constructor
 * registers each field with its type, and the Link fields name the Store and Thumbnail tables that
 * Product's link getters resolve through. The three accessors read the inherited m_data store and
 * differ only in how they treat absent or mistyped rows.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using GameDBLibrary;

namespace ZalvaNex
{

	public class ProductTable : TableBase
	{

		public ProductTable(Func<string, RowBase> rowFactory) : base(ProductSchema.TableName, KeyType.None, null, rowFactory)
		{
			m_fields = new Dictionary<string, FieldBase>()
		 	{
				{ ProductSchema.Fielddescription, new FieldBase(ProductSchema.Fielddescription, FieldType.String, false, null) },
				{ ProductSchema.FieldgameName, new FieldBase(ProductSchema.FieldgameName, FieldType.String, false, null) },
				{ ProductSchema.FieldisPersistent, new FieldBase(ProductSchema.FieldisPersistent, FieldType.Bool, false, null) },
				{ ProductSchema.FieldshowInStore, new FieldBase(ProductSchema.FieldshowInStore, FieldType.Bool, false, null) },
				{ ProductSchema.FieldstoreId, new FieldBase(ProductSchema.FieldstoreId, FieldType.Link, false, "Store") },
				{ ProductSchema.Fieldthumbnail, new FieldBase(ProductSchema.Fieldthumbnail, FieldType.Link, false, "Thumbnail") }
			};
		}


		public Product GetByKey(string key) {
			return m_data[key] as Product;
		}

		/// <summary>
		/// Returns false both when the key is absent and when its row is not a Product. So row is
		/// non-null exactly when the result is true.
		/// </summary>
		public bool TryGetByKey(string key, out Product row) {
			row = null;
			
			if (m_data.ContainsKey(key))
			{
				row = m_data[key] as Product;
				return row != null;
			}
			else
				return false;
		}

		public Dictionary<string, Product> GetRows()
		{
			return m_data.ToDictionary(entry => entry.Key, entry => (Product)entry.Value);
		}
	}
}
