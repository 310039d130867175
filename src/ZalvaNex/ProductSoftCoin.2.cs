/*
 * Row type for the soft-coin product table, built on ProductVirtual and keeping its own GameDB
 * reference.
 */
using GameDBLibrary;

using TypeHelpers = GameDBHelpers.TypeHelpers;

using UnityEngine;
using UnityEngine.Purchasing;

namespace ZalvaNex
{
	public class ProductSoftCoin : ProductVirtual
	{
		private GameDB m_gameDB;


		public ProductSoftCoin(string key, GameDB gameDB)
		: base(key, gameDB)
		{
			m_gameDB = gameDB;
		}

	}

}
