/*
 * Holds four damage flags for a tile and a map of per-source damage entries keyed by string. Clone
 * copies the flags. When the map has entries, Clone builds a new dictionary that holds the same
 * entry objects under the same keys. A null or empty map leaves the clone with the empty
 * dictionary its constructor creates.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

namespace Priravex.QUASALOR
{
	[Serializable]
	public class TileDamageConfigData : ICloneable
	{
		public class DamageBySourceConfigData : ICloneable
		{

			/// <summary>
			/// Holds the damage amount for one source; it stays 0 because the constructor sets
			/// nothing.
			/// </summary>
			public int damage;

			public DamageBySourceConfigData()
			{

			}

			#region ICloneable implementation

			public object Clone()
			{
				return new DamageBySourceConfigData()
				{
					damage = damage
				};
			}

			#endregion
		}

		public bool isDamagedByIsolatedMatch;
		public bool isDamagedByMatch;
		public bool isDamagedByPowerUps;
		public bool isDamagedBySpecials;
		public Dictionary<string, DamageBySourceConfigData> damageBySource;

		public TileDamageConfigData()
		{
			isDamagedByIsolatedMatch = false;
			isDamagedByMatch = false;
			isDamagedByPowerUps = false;
			isDamagedBySpecials = false;

			damageBySource = new Dictionary<string, DamageBySourceConfigData>();
		}

		#region ICloneable implementation

		public object Clone()
		{
			var clone = new TileDamageConfigData();

			clone.isDamagedByIsolatedMatch = isDamagedByIsolatedMatch;
			clone.isDamagedByMatch = isDamagedByMatch;
			clone.isDamagedByPowerUps = isDamagedByPowerUps;
			clone.isDamagedBySpecials = isDamagedBySpecials;

			if (damageBySource != null && damageBySource.Count > 0)
			{
				clone.damageBySource = new Dictionary<string, DamageBySourceConfigData>();

				foreach(var key in damageBySource.Keys)
				{
					clone.damageBySource[key] = damageBySource[key];
				}
			}

			return clone;
		}

		#endregion
	}
}
