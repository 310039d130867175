/*
 * Product data for rewards, adding a mission-reward flag and a rarity, both of which the clone
 * carries over.
 */
using System;
using UnityEngine;
using Priravex.QUASALOR;

namespace Priravex.BSM
{
    [Serializable]
    public class ProductRewardData : ProductData
    {
        // Data field
        public bool     isMissionReward;
        public RewardRarity rarity;

        public ProductRewardData() : base()
        {
            isMissionReward = false;
            // Assigning 0 gives the enum its zero value; 0 is the only integer literal that
            // converts to an enum without a cast.
            rarity = 0;
        }

        public override object Clone()
        {
            ProductRewardData rewardData = (ProductRewardData)base.Clone();
            rewardData.isMissionReward = isMissionReward;
            rewardData.rarity = rarity;
            return rewardData;
        }
    }
}
