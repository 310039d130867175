using System;

using Priravex.Common.Data;

namespace Priravex.BSM
{
    /// <summary>
    /// A special offer and the client version it is for.
    /// </summary>
    [Serializable]
    public class SpecialOfferData : DBData
    {
        public string minClientVersion;
    }
}
