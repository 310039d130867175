using System;

namespace Priravex.Common.Data
{
    /// <summary>
    /// Base of the data records built from game database rows, identified by the row key.
    /// </summary>
    [Serializable]
    public class DBData
    {
        public string id;
    }
}
