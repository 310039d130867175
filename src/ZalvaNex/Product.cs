/*
 * Typed row for the Product table. Its getters convert stored values to string or bool, and the
 * storeId and thumbnail keys resolve to Store and Thumbnail rows through the GameDB given at
 * construction.
 */
using System;
using GameDBLibrary;
using UnityEngine;
using Priravex.Common.UI;
using Priravex.QUASALOR;


namespace ZalvaNex
{
	public class Product : RowBase
	{
		GameDB m_gameDB;
		
		public Product(string key, GameDB gameDB) : base(key)
		{
			m_gameDB = gameDB;
		}
		
		public string descriptionVal
		{
			get { return Convert.ChangeType(GetValue(ProductSchema.Fielddescription), typeof(string)) as string; }
		}
		public string gameNameVal
		{
			get { return Convert.ChangeType(GetValue(ProductSchema.FieldgameName), typeof(string)) as string; }
		}
		public bool isPersistentVal
		{
			// ChangeType to bool throws if GetValue returns null, so isPersistent and showInStore
			// both need a stored value.
			get { return (bool)Convert.ChangeType(GetValue(ProductSchema.FieldisPersistent), typeof(bool)); }
		}
		public bool showInStoreVal
		{
			get { return (bool)Convert.ChangeType(GetValue(ProductSchema.FieldshowInStore), typeof(bool)); }
		}
		public string storeIdKeyVal
		{
			get { return Convert.ChangeType(GetValue(ProductSchema.FieldstoreId), typeof(string)) as string; }
		}
		
		public Store storeIdVal
		{
			// A null key gives null; otherwise the lookup goes through StoreTable.GetByKey.
			get { return storeIdKeyVal == null ? null : m_gameDB.StoreTable.GetByKey(storeIdKeyVal); }
		}
		public string thumbnailKeyVal
		{
			get { return Convert.ChangeType(GetValue(ProductSchema.Fieldthumbnail), typeof(string)) as string; }
		}
		
		public Thumbnail thumbnailVal
		{
			get { return thumbnailKeyVal == null ? null : m_gameDB.ThumbnailTable.GetByKey(thumbnailKeyVal); }
		}
	}
}
