/*
 * Declares the ProductSoftCoin row type, which keeps only its key and GameDB reference, and a
 * schema naming its table and its single row key, p_softCoin.
 */
using GameDBLibrary;
using UnityEngine;

namespace ZalvaNex
{
	public class ProductSoftCoin : RowBase
	{
		GameDB m_gameDB;
		public ProductSoftCoin(string key, GameDB gameDB) : base(key)
		{
			this.m_gameDB = gameDB;
		}
	}
	
	public static class ProductSoftCoinSchema
	{
		//Table
		public static string TableName = "ProductSoftCoin";

		//Row
		public static string Keyp_softCoin = "p_softCoin";
	}
}
