/*
 * Typed wrapper over TableBase for ProductSoftCoin rows. It declares no fields of its own and only
 * casts the inherited row store to ProductSoftCoin on the way out.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using GameDBLibrary;

namespace ZalvaNex
{

	public class ProductSoftCoinTable : TableBase
	{

		public ProductSoftCoinTable(Func<string, RowBase> rowFactory) : base(ProductSoftCoinSchema.TableName, KeyType.Enum, "Product", rowFactory)
		{
			// The field map is empty, so no columns are registered here.
			m_fields = new Dictionary<string, FieldBase>()
		 	{

			};
		}


		public ProductSoftCoin GetByKey(string key) {
			return m_data[key] as ProductSoftCoin;
		}

		public bool TryGetByKey(string key, out ProductSoftCoin row) {
			row = null;
			
			if (m_data.ContainsKey(key))
			{
				row = m_data[key] as ProductSoftCoin;
				return row != null;
			}
			else
				return false;
		}

		public Dictionary<string, ProductSoftCoin> GetRows()
		{
			return m_data.ToDictionary(entry => entry.Key, entry => (ProductSoftCoin)entry.Value);
		}
	}
}
