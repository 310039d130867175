using System;

namespace Priravex.BSM
{
    /// <summary>
    /// The remote config as published; empty when nothing is published, and the game then goes on
    /// with its local data.
    /// </summary>
    [Serializable]
    public class RemoteConfigData
    {
        public SpecialOfferData specialOffer;
    }
}
