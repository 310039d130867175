/*
 * Product data for a continue offer, adding a tier string to the base product fields and to its
 * clone.
 */
using System;
using UnityEngine;
using Priravex;
using Priravex.QUASALOR;

namespace Priravex.BSM
{
    [Serializable]
    public class ProductContinueData : ProductData
    {
        // Data field
        public string               tier;

        public ProductContinueData() : base()
        {
            tier = string.Empty;
        }

        public override object Clone()
        {
            var productContinueData = (ProductContinueData)base.Clone();
            // Tier is assigned directly, so unlike the other string fields an empty tier stays
            // empty in the copy.
            productContinueData.tier = tier;

            return productContinueData;
        }
    }
}
