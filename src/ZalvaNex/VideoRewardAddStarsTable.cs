/*
 * Declares the VideoRewardAddStars table to GameDBLibrary and gives typed access to its rows. It
 * passes KeyType.Continue with "VideoReward" as the second table name, where the Alone tables pass
 * null. It registers an Enum and a Float column, and casts m_data's rows to VideoRewardAddStars.
 */
using System.Collections.Generic;
using System.Linq;
using GameDBLibrary;


namespace ZalvaNex
{
    public class VideoRewardAddStarsTable : TableBase
    {
        /// <summary>
        /// requisites is typed by the same enum that VideoRewardAddStars unboxes to. starsAmount is
        /// declared Float, and the row reads it as int through Convert.
        /// </summary>
        public VideoRewardAddStarsTable(System.Func<string, RowBase> rowFactory)
            : base(VideoRewardAddStarsSchema.TableName, GameDBLibrary.KeyType.Continue, "VideoReward", rowFactory)
        {
            m_fields = new Dictionary<string, FieldBase>{
                {VideoRewardAddStarsSchema.Fieldrequisites, new FieldBase(VideoRewardAddStarsSchema.Fieldrequisites, GameDBLibrary.FieldType.Enum, false, typeof(Priravex.BSM.AddStarsVideoRewardRequisites))},
                {VideoRewardAddStarsSchema.FieldstarsAmount, new FieldBase(VideoRewardAddStarsSchema.FieldstarsAmount, GameDBLibrary.FieldType.Float, false, null)},
            };
        }

        /// <summary>
        /// An absent key fails in m_data's indexer. A row of another type gives null.
        /// </summary>
        public VideoRewardAddStars GetByKey(string key)
        {
            return m_data[key] as VideoRewardAddStars;
        }

        /// <summary>
        /// Gives false with a null row when the key is absent or the row is not a
        /// VideoRewardAddStars.
        /// </summary>
        public bool TryGetByKey(string key, out VideoRewardAddStars row)
        {
            row = null;

            if (m_data.ContainsKey(key))
            {
                row = m_data[key] as VideoRewardAddStars;
                return row != null;
            }

            return false;
        }

        /// <summary>
        /// The direct cast throws InvalidCastException on a row of any other type. The returned
        /// dictionary is new on each call.
        /// </summary>
        public Dictionary<string, VideoRewardAddStars> GetRows()
        {
            return m_data.ToDictionary(entry => entry.Key, entry => (VideoRewardAddStars)entry.Value);
        }   
    }
}
