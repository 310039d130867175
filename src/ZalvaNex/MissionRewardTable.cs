/*
 * Gives typed access to the MissionReward table. It is registered with KeyType.None and no prefix,
 * declares one RowRef field, products, pointing into "Product", and its lookups cast stored rows
 * to MissionReward.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using GameDBLibrary;

namespace ZalvaNex
{
	public class MissionRewardTable : TableBase
	{
		public MissionRewardTable(System.Func<string, RowBase> rowFactory) : base(MissionRewardSchema.TableName, KeyType.None, null, rowFactory)
		{
			m_fields = new Dictionary<string, FieldBase>
			{
				{ MissionRewardSchema.Fieldproducts, new FieldBase(MissionRewardSchema.Fieldproducts, FieldType.RowRef, false, "Product") },
			};
		}


		public MissionReward GetByKey(string key)
		{
			return m_data[key] as MissionReward;
		}

		/// <summary>
		/// A false result means either the key is absent or its row is not a MissionReward; row is
		/// null in both cases.
		/// </summary>
		public bool TryGetByKey(string key, out MissionReward row)
		{
			row = null;
			if (m_data.ContainsKey(key))
			{
				row = m_data[key] as MissionReward;

				return row != null;
			}

			return false;
		}
		public Dictionary<string ,MissionReward> GetRows()
		{
			return m_data.ToDictionary(entry => entry.Key, entry => entry.Value as MissionReward);
		
		}
	}
}
