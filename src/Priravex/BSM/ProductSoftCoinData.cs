/*
 * Product data for soft-coin products; it adds no fields and its clone is the base clone cast to
 * this type.
 */
using System;
using UnityEngine;
using Priravex.QUASALOR;

namespace Priravex.BSM
{
    [Serializable]
    public class ProductSoftCoinData : ProductData
    {
        public ProductSoftCoinData() : base()
        {
        }

        public override object Clone()
        {
            var productSoftCoinData = (ProductSoftCoinData)base.Clone();
            return productSoftCoinData;
        }
    }
}
