/*
 * Gives typed access to the Mission table. It is registered with KeyType.None and no prefix,
 * declares a Bool, a RowRef into MissionCategory and a RowRef into MissionTier, and its lookups
 * cast stored rows to Mission.
 */
using System.Collections.Generic;
using System.Linq;
using GameDBLibrary;

namespace ZalvaNex
{
	public class MissionTable : TableBase
	{
		public MissionTable(System.Func<string, RowBase> rowFactory) : base(MissionSchema.TableName, KeyType.None, null, rowFactory)
		{
			m_fields = new Dictionary<string, FieldBase>
			{
				{ MissionSchema.FieldcanBeInitial, new FieldBase(MissionSchema.FieldcanBeInitial, FieldType.Bool, false, null) },
				{ MissionSchema.Fieldcategory, new FieldBase(MissionSchema.Fieldcategory, FieldType.RowRef, false, "MissionCategory") },
				{ MissionSchema.Fieldtiers, new FieldBase(MissionSchema.Fieldtiers, FieldType.RowRef, true, "MissionTier") },
			};
		}


		/// <summary>
		/// The as cast gives null, rather than throwing, when the row stored under key is not a
		/// Mission.
		/// </summary>
		public Mission GetByKey(string key)
		{
			return m_data[key] as Mission;
		}

		public bool TryGetByKey(string key, out Mission row)
		{
			row = null;
			if (m_data.ContainsKey(key))
			{
				row = m_data[key] as Mission;

				return row != null;
			}

			return false;
		}
		public Dictionary<string ,Mission> GetRows()
		{
			return m_data.ToDictionary(entry => entry.Key, entry => entry.Value as Mission);
		
		}
	}
}
