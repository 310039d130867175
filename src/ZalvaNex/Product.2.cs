/*
 * Wraps one product row in typed properties. Plain columns are read by schema name through
 * GetValue and coerced with Convert.ChangeType. Link columns expose both the stored key and the
 * row that key names, looked up through the GameDB given at construction.
 */
using System;
using GameDBLibrary;

using TypeHelpers = GameDBHelpers.TypeHelpers;

using UnityEngine;
using UnityEngine.Purchasing;

namespace ZalvaNex
{
	public class Product : RowBase
	{
		private GameDB m_gameDB;


		public Product(string key, GameDB gameDB)
		: base(key)
		{
			m_gameDB = gameDB;
		}

		public string descriptionVal
		{ get { return (string)Convert.ChangeType(GetValue(ProductSchema.Fielddescription), typeof(string)); } }
		public string gameNameVal
		{ get { return (string)Convert.ChangeType(GetValue(ProductSchema.FieldgameName), typeof(string)); } }
		/// <summary>
		/// Convert.ChangeType throws InvalidCastException when the stored value is null and the
		/// target is bool. The string getters return null in that case.
		/// </summary>
		public bool isPersistentVal
		{ get { return (bool)Convert.ChangeType(GetValue(ProductSchema.FieldisPersistent), typeof(bool)); } }
		public bool showInStoreVal
		{ get { return (bool)Convert.ChangeType(GetValue(ProductSchema.FieldshowInStore), typeof(bool)); } }
		public string storeIdKeyVal
		{ get { return (string)Convert.ChangeType(GetValue(ProductSchema.FieldstoreId), typeof(string)); } }
		/// <summary>
		/// A null key returns null without calling StoreTable. An empty string still goes to the
		/// lookup.
		/// </summary>
		public Store storeIdVal
		{ get { return storeIdKeyVal != null ? m_gameDB.StoreTable.GetByKey(storeIdKeyVal) : null; } }
		public string thumbnailKeyVal
		{ get { return (string)Convert.ChangeType(GetValue(ProductSchema.Fieldthumbnail), typeof(string)); } }
		public Thumbnail thumbnailVal
		{ get { return thumbnailKeyVal != null ? m_gameDB.ThumbnailTable.GetByKey(thumbnailKeyVal) : null; } }
	}

}
