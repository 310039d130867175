/*
 * Defines the PlayerMetaMission table, keyed as Composite_Single with "Mission" passed to the
 * base, with six fields of which two are foreign keys. It gives typed lookups over the rows the
 * base class stores.
 */
using System;
using GameDBLibrary;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

namespace ZalvaNex
{
	public class PlayerMetaMissionTable : TableBase
	{
		public PlayerMetaMissionTable(Func<string, RowBase> rowFactory) : base(PlayerMetaMissionSchema.TableName, KeyType.Composite_Single, "Mission", rowFactory)
		{
			// pendingReward and tierId name PlayerMissionPendingReward and MissionTier, the same
			// tables that PlayerMetaMission's getters query with those keys.
			m_fields = new Dictionary<string, FieldBase>
				       {
					       {PlayerMetaMissionSchema.FieldcompletedTimestamp, new FieldBase(PlayerMetaMissionSchema.FieldcompletedTimestamp, FieldType.Int, false, null)},
					       {PlayerMetaMissionSchema.FieldisNotified, new FieldBase(PlayerMetaMissionSchema.FieldisNotified, FieldType.Bool, false, null)},
					       {PlayerMetaMissionSchema.FieldpendingReward, new FieldBase(PlayerMetaMissionSchema.FieldpendingReward, FieldType.ForeignKey, false, "PlayerMissionPendingReward")},
					       {PlayerMetaMissionSchema.FieldstartedTimestamp, new FieldBase(PlayerMetaMissionSchema.FieldstartedTimestamp, FieldType.String, false, null)},
					       {PlayerMetaMissionSchema.FieldtierId, new FieldBase(PlayerMetaMissionSchema.FieldtierId, FieldType.ForeignKey, false, "MissionTier")},
					       {PlayerMetaMissionSchema.FieldtokenProgression, new FieldBase(PlayerMetaMissionSchema.FieldtokenProgression, FieldType.Float, false, null)},
				       };
		}

		public PlayerMetaMission GetByKey(string key)
		{
			// A stored row of another type gives null here rather than an exception.
			return m_data[key] as PlayerMetaMission;
		}

		public bool TryGetByKey(string key, out PlayerMetaMission row)
		{
			row = null;
			if (m_data.ContainsKey(key))
			{
				row = m_data[key] as PlayerMetaMission;
				return (row != null);
			}

			return false;
		}
		
		public Dictionary<string, PlayerMetaMission> GetRows()
		{
			// Builds a new dictionary on each call, so adding or removing entries in it leaves the
			// table unchanged; the row objects themselves are shared.
			return m_data.ToDictionary(entry => entry.Key,
										entry => (PlayerMetaMission) entry.Value);
		}
	}
}
