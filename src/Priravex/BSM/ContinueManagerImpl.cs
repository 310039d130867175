using Priravex.Common;

namespace Priravex.BSM
{
    /// <summary>
    /// Continues a lost level: the continue product offered is the one of the player's tier.
    /// </summary>
    public class ContinueManagerImpl : Manager
    {
        /// <summary>
        /// The continue product of the player's tier (Tier01 while no tier is known); null when
        /// no continue product has that tier.
        /// </summary>
        public ProductContinueData GetCurrentContinueProductData()
        {
            var tier = Singleton<SpecialOfferManagerImpl>.instance.GetTier();
            if (string.IsNullOrEmpty(tier))
                tier = SpecialOfferManagerImpl.DEFAULT_TIER;

            foreach (var productData in Singleton<DataManagerImpl>.instance.ProductDataController.GetValues())
            {
                var continueData = productData as ProductContinueData;
                if (continueData != null && continueData.tier == tier)
                    return continueData;
            }

            return null;
        }
    }
}
