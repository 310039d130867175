using System;

namespace Priravex.Common.Data
{
    /// <summary>
    /// Data record with the Resources path of the prefab it describes.
    /// </summary>
    [Serializable]
    public class DBDataResource : DBData
    {
        public string resourcePath;
    }
}
