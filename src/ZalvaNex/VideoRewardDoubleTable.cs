/*
 * Describes the VideoRewardDouble table to GameDBLibrary and gives typed access to its rows. The
 * constructor passes TableBase the table name, single-key keying, the parent table name
 * VideoReward and the row factory, then declares the fields. The lookups read the m_data store
 * that TableBase holds.
 */
using System.Collections.Generic;
using GameDBLibrary;
using System;
using System.Linq;

namespace ZalvaNex
{
    public class VideoRewardDoubleTable : TableBase
    {
		public VideoRewardDoubleTable(Func<string, RowBase> rowFactory) : base(VideoRewardDoubleSchema.TableName, GameDBLibrary.KeyType.SingleKey, "VideoReward", rowFactory)
		{
			// For a key field the last FieldBase argument names the referenced table (ProductPack
			// here); for an enum field it gives the enum type.
			this.m_fields = new Dictionary<string, FieldBase>
			{ 
				{ VideoRewardDoubleSchema.FieldassociatedPack, new FieldBase(VideoRewardDoubleSchema.FieldassociatedPack, FieldType.SingleKey, false, "ProductPack") },
				{ VideoRewardDoubleSchema.Fieldrequisites, new FieldBase(VideoRewardDoubleSchema.Fieldrequisites, FieldType.Enum, false, typeof(Priravex.BSM.DubleVideoRewardRequisites)) },
			};
		}

		public VideoRewardDouble GetByKey(string key)
		{
			return m_data[key] as VideoRewardDouble;
		}

		public bool TryGetByKey(string key, out VideoRewardDouble row)
		{ 
			row = null;
			
			if (m_data.ContainsKey(key))
			{
				row = (VideoRewardDouble) GetByKey(key);
				return row != null;
			}

			return false;
		}

		public Dictionary<string, VideoRewardDouble> GetRows()
		{
			return m_data.ToDictionary(entry => entry.Key, entry => (VideoRewardDouble) entry.Value);
		}
    }
}
