/*
 * Registers VideoRewardPlacement as a table with NoKey keying, no parent and an empty field map,
 * and offers typed lookups of its rows.
 */
using System.Collections.Generic;
using GameDBLibrary;
using System;
using System.Linq;

namespace ZalvaNex
{
    public class VideoRewardPlacementTable : TableBase
    {
		public VideoRewardPlacementTable(Func<string, RowBase> rowFactory) : base(VideoRewardPlacementSchema.TableName, GameDBLibrary.KeyType.NoKey, null, rowFactory)
		{
			this.m_fields = new Dictionary<string, FieldBase>
			{ 
			};
		}

		public VideoRewardPlacement GetByKey(string key)
		{
			// The as cast yields null, rather than throwing, when the stored row is not a
			// VideoRewardPlacement.
			return m_data[key] as VideoRewardPlacement;
		}

		public bool TryGetByKey(string key, out VideoRewardPlacement row)
		{ 
			row = null;
			
			if (m_data.ContainsKey(key))
			{
				row = (VideoRewardPlacement) GetByKey(key);
				return row != null;
			}

			return false;
		}

		public Dictionary<string, VideoRewardPlacement> GetRows()
		{
			return m_data.ToDictionary(entry => entry.Key, entry => (VideoRewardPlacement) entry.Value);
		}
    }
}
