using System;

using Priravex.Common.Data;

namespace Priravex
{
    /// <summary>
    /// A board cell kind and its prefab path, built from a Cell row.
    /// </summary>
    [Serializable]
    public class CellData : DBDataResource
    {
    }
}
