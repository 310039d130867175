using System;

namespace Priravex.BSM
{
    /// <summary>
    /// The config the game runs with: the remote one when published, else the local one.
    /// </summary>
    [Serializable]
    public class RemoteConfigData
    {
        public SpecialOfferData specialOffer;
    }
}
