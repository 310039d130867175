/*
 * Product data for lives. It adds an isInfinite flag, which the product controller fills from the
 * lives table and which the clone carries over.
 */
using System;
using UnityEngine;
using Priravex.QUASALOR;

namespace Priravex.BSM
{
    [Serializable]
    public class ProductLiveData : ProductData
    {
        // Data field
        public bool isInfinite;

        public ProductLiveData() : base()
        {
            isInfinite = false;
        }

        public override object Clone()
        {
            var productLiveData = (ProductLiveData)base.Clone();
            productLiveData.isInfinite = isInfinite;

            return productLiveData;
        }
    }
}
