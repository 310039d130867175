/*
 * Wraps one WinConditionCollectTiles row and returns its two list columns as typed enum lists.
 */
using GameDBLibrary;
using System;
using System.Collections.Generic;
using System.Linq;
using Priravex.QUASALOR;

namespace ZalvaNex
{
	public class WinConditionCollectTiles : RowBase
	{
		private GameDB m_gameDB;

		public WinConditionCollectTiles(string key, GameDB gameDB) : base(key)
		{
			m_gameDB = gameDB; 
		}

		/// <summary>
		/// Each read builds a new list by casting every stored element; if the value is not a
		/// List&lt;Object&gt;, as yields null and Select throws.
		/// </summary>
		public List<TileColor> tileColorsVal{ get{ return (GetValue(WinConditionCollectTilesSchema.FieldtileColors) as List<Object>).Select(objVal => (TileColor) objVal).ToList(); } }
		public List<TileType> tileTypesVal{ get{ return (GetValue(WinConditionCollectTilesSchema.FieldtileTypes) as List<Object>).Select(objVal => (TileType) objVal).ToList(); } }

	}
}
