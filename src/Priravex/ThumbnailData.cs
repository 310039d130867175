using System;

using Priravex.Common.Data;

namespace Priravex
{
    /// <summary>
    /// A sprite named by id inside an atlas, built from a Thumbnail row.
    /// </summary>
    [Serializable]
    public class ThumbnailData : DBData, ICloneable
    {
        public AtlasData atlas;

        /// <summary>
        /// The copy shares the atlas record.
        /// </summary>
        public object Clone()
        {
            ThumbnailData thumbnailData = new ThumbnailData();
            thumbnailData.id = id;
            thumbnailData.atlas = atlas;
            return thumbnailData;
        }
    }
}
