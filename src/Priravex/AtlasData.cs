using System;

using Priravex.Common.Data;

namespace Priravex
{
    /// <summary>
    /// A sprite atlas and its Resources path, built from a ThumbnailAtlas row.
    /// </summary>
    [Serializable]
    public class AtlasData : DBData
    {
        public string path;
    }
}
