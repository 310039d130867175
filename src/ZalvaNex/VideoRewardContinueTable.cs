/*
 * Declares the VideoRewardContinue table to GameDBLibrary with KeyType.Continue and "VideoReward"
 * as the second table name, as VideoRewardAddStarsTable does. It has one Reference column to
 * ProductContinue, and its lookup methods cast rows to VideoRewardContinue.
 */
using System.Collections.Generic;
using System.Linq;
using GameDBLibrary;


namespace ZalvaNex
{
    public class VideoRewardContinueTable : TableBase
    {
        public VideoRewardContinueTable(System.Func<string, RowBase> rowFactory)
            : base(VideoRewardContinueSchema.TableName, GameDBLibrary.KeyType.Continue, "VideoReward", rowFactory)
        {
            m_fields = new Dictionary<string, FieldBase>{
                {VideoRewardContinueSchema.Fieldreward, new FieldBase(VideoRewardContinueSchema.Fieldreward, GameDBLibrary.FieldType.Reference, false, "ProductContinue")},
            };
        }

        /// <summary>
        /// An absent key fails in m_data's indexer. A row of another type gives null.
        /// </summary>
        public VideoRewardContinue GetByKey(string key)
        {
            return m_data[key] as VideoRewardContinue;
        }

        /// <summary>
        /// Gives false with a null row for an absent key or a row that is not a
        /// VideoRewardContinue.
        /// </summary>
        public bool TryGetByKey(string key, out VideoRewardContinue row)
        {
            row = null;

            if (m_data.ContainsKey(key))
            {
                row = m_data[key] as VideoRewardContinue;
                return row != null;
            }

            return false;
        }

        /// <summary>
        /// A fresh dictionary per call. It throws InvalidCastException if a stored row is of
        /// another type.
        /// </summary>
        public Dictionary<string, VideoRewardContinue> GetRows()
        {
            return m_data.ToDictionary(entry => entry.Key, entry => (VideoRewardContinue)entry.Value);
        }   
    }
}
