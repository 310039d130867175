/*
 * Defines the PlayerMission table under a primary key, with a bool, an int and two foreign-key
 * fields. It offers typed lookups that cast the rows held by the base class.
 */
using System;
using GameDBLibrary;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

namespace ZalvaNex
{
	public class PlayerMissionTable : TableBase
	{
		public PlayerMissionTable(Func<string, RowBase> rowFactory) : base(PlayerMissionSchema.TableName, KeyType.Primary, null, rowFactory)
		{
			// missionId and playerId name Mission and Player as their referenced tables, the same
			// tables that PlayerMission's getters query.
			m_fields = new Dictionary<string, FieldBase>
				       {
					       {PlayerMissionSchema.FieldisCompleted, new FieldBase(PlayerMissionSchema.FieldisCompleted, FieldType.Bool, false, null)},
					       {PlayerMissionSchema.FieldmissionId, new FieldBase(PlayerMissionSchema.FieldmissionId, FieldType.ForeignKey, false, "Mission")},
					       {PlayerMissionSchema.FieldplayerId, new FieldBase(PlayerMissionSchema.FieldplayerId, FieldType.ForeignKey, false, "Player")},
					       {PlayerMissionSchema.Fieldprogresion, new FieldBase(PlayerMissionSchema.Fieldprogresion, FieldType.Int, false, null)},
				       };
		}

		public PlayerMission GetByKey(string key)
		{
			// There is no presence check here; a caller whose key may be absent has TryGetByKey.
			return m_data[key] as PlayerMission;
		}

		public bool TryGetByKey(string key, out PlayerMission row)
		{
			row = null;
			if (m_data.ContainsKey(key))
			{
				row = m_data[key] as PlayerMission;
				return (row != null);
			}

			return false;
		}
		
		public Dictionary<string, PlayerMission> GetRows()
		{
			return m_data.ToDictionary(entry => entry.Key,
										entry => (PlayerMission) entry.Value);
		}
	}
}
