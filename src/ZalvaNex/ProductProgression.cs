/*
 * Wraps the ProductProgression table, which declares no columns. Its schema lists a single row
 * key, p_progression, which ProductSchema also lists. The table class passes its name, KeyType.one
 * and "Product" to the base and returns rows cast to ProductProgression.
 */
using System.Collections.Generic;
using System.Linq;
using System;
using GameDBLibrary;
using UnityEngine;

namespace ZalvaNex
{
	public class ProductProgression : RowBase
	{
		GameDB m_gameDB;
		public ProductProgression(string key, GameDB gameDB) : base(key)
		{
			this.m_gameDB = gameDB;
		}
	}
	
	public static class ProductProgressionSchema
	{
		//Table
		public static string TableName = "ProductProgression";

		//Row
		public static string Keyp_progression = "p_progression";
	}

	public class ProductProgressionTable : TableBase
	{
		public ProductProgressionTable(Func<string, RowBase> rowFactory) : base(ProductProgressionSchema.TableName,KeyType.one, "Product" , rowFactory)
		{
			m_fields = new Dictionary<string, FieldBase>
			{
			};
		}

		public ProductProgression GetByKey(string key)
		{
			return m_data[key] as ProductProgression;
		}

		public bool TryGetByKey(string key, out ProductProgression row)
		{
			row = null;
			if (m_data.ContainsKey(key))
			{
				row = m_data[key] as ProductProgression;
				return (row != null);
			}
			return false;
		}

		/// <summary>
		/// Returns a fresh dictionary on each call. The hard cast throws if a row of another type
		/// was stored.
		/// </summary>
		public Dictionary<string, ProductProgression> GetRows()
		{
				return m_data.ToDictionary(entry => entry.Key,
										entry => (ProductProgression)entry.Value);
		}
	}
}
