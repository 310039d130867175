/*
 * Registers the single-keyed VideoRewardFillLives table under parent table VideoReward, declares
 * its two fields and returns its rows typed as VideoRewardFillLives.
 */
using System.Collections.Generic;
using GameDBLibrary;
using System;
using System.Linq;

namespace ZalvaNex
{
    public class VideoRewardFillLivesTable : TableBase
    {
		public VideoRewardFillLivesTable(Func<string, RowBase> rowFactory) : base(VideoRewardFillLivesSchema.TableName, GameDBLibrary.KeyType.SingleKey, "VideoReward", rowFactory)
		{
			// livesAmount is a Number field needing no extra data; requisites is an Enum field
			// typed by FillLivesVideoRewardRequisites.
			this.m_fields = new Dictionary<string, FieldBase>
			{ 
				{ VideoRewardFillLivesSchema.FieldlivesAmount, new FieldBase(VideoRewardFillLivesSchema.FieldlivesAmount, FieldType.Number, false, null) },
				{ VideoRewardFillLivesSchema.Fieldrequisites, new FieldBase(VideoRewardFillLivesSchema.Fieldrequisites, FieldType.Enum, false, typeof(Priravex.BSM.FillLivesVideoRewardRequisites)) },
			};
		}

		public VideoRewardFillLives GetByKey(string key)
		{
			return m_data[key] as VideoRewardFillLives;
		}

		public bool TryGetByKey(string key, out VideoRewardFillLives row)
		{ 
			row = null;
			
			// Checking ContainsKey first keeps a missing key away from the indexer, so the method
			// returns false instead; it also returns false when the stored row is of another type,
			// because GetByKey then gives null.
			if (m_data.ContainsKey(key))
			{
				row = (VideoRewardFillLives) GetByKey(key);
				return row != null;
			}

			return false;
		}

		public Dictionary<string, VideoRewardFillLives> GetRows()
		{
			return m_data.ToDictionary(entry => entry.Key, entry => (VideoRewardFillLives) entry.Value);
		}
    }
}
