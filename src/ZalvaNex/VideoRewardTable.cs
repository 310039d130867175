/*
 * Registers the VideoReward table, which has no parent and NoKey keying, with three fields, and
 * returns its rows as VideoReward objects.
 */
using System.Collections.Generic;
using GameDBLibrary;
using System;
using System.Linq;

namespace ZalvaNex
{
    public class VideoRewardTable : TableBase
    {
		public VideoRewardTable(Func<string, RowBase> rowFactory) : base(VideoRewardSchema.TableName, GameDBLibrary.KeyType.NoKey, null, rowFactory)
		{
			// maxPerDay and minLevelToShow are plain numbers; placementId is a single key resolved
			// against the VideoRewardPlacement table.
			this.m_fields = new Dictionary<string, FieldBase>
			{ 
				{ VideoRewardSchema.FieldmaxPerDay, new FieldBase(VideoRewardSchema.FieldmaxPerDay, FieldType.Number, false, null) },
				{ VideoRewardSchema.FieldminLevelToShow, new FieldBase(VideoRewardSchema.FieldminLevelToShow, FieldType.Number, false, null) },
				{ VideoRewardSchema.FieldplacementId, new FieldBase(VideoRewardSchema.FieldplacementId, FieldType.SingleKey, false, "VideoRewardPlacement") },
			};
		}

		public VideoReward GetByKey(string key)
		{
			return m_data[key] as VideoReward;
		}

		public bool TryGetByKey(string key, out VideoReward row)
		{ 
			row = null;
			
			if (m_data.ContainsKey(key))
			{
				row = (VideoReward) GetByKey(key);
				return row != null;
			}

			return false;
		}

		public Dictionary<string, VideoReward> GetRows()
		{
			// Builds a new dictionary on each call, so adding or removing entries in it leaves the
			// table untouched, though the row objects are the same ones the table holds.
			return m_data.ToDictionary(entry => entry.Key, entry => (VideoReward) entry.Value);
		}
    }
}
