/*
 * Pairs a list of strings with a target TileType in a DBData record. Clone copies the id, gives
 * the clone its own new list holding the same strings, and copies the type.
 */
using Priravex.Common.Data;
using System;
using System.Collections.Generic;
using UnityEngine;

namespace Priravex.QUASALOR
{
	[Serializable]
	public class TypeChangerTileData : DBData, ICloneable
	{
		public List<string> validTilesToChangeType;
		public TileType changeToType;

		public TypeChangerTileData() : base()
		{
			validTilesToChangeType = new List<string>();
			changeToType = TileType.Normal;
		}

		public object Clone()
		{
			TypeChangerTileData clone = new TypeChangerTileData();

			clone.id = id;

			clone.validTilesToChangeType = new List<string>();
			if (validTilesToChangeType != null && validTilesToChangeType.Count > 0)
			{
				clone.validTilesToChangeType.AddRange(validTilesToChangeType);
			}

			clone.changeToType = changeToType;

			return clone;
		}
	}
}
