/*
 * Product data for hard-coin products; it adds no fields, and its clone is the base clone cast to
 * this type.
 */
using System;
using UnityEngine;
using Priravex.QUASALOR;

namespace Priravex.BSM
{
    [Serializable]
    public class ProductHardCoinData : ProductData
    {
        public ProductHardCoinData() : base()
        {
        }

        public override object Clone()
        {
            var productHardCoinData = (ProductHardCoinData)base.Clone();
            return productHardCoinData;
        }
    }
}
