/*
 * Product data for progression products; it adds no fields and its clone is the base clone cast to
 * this type.
 */
using System;
using UnityEngine;
using Priravex.QUASALOR;

namespace Priravex.BSM
{
    [Serializable]
    public class ProductProgressionData : ProductData
    {
        public ProductProgressionData() : base()
        {
        }

        public override object Clone()
        {
            var productProgressionData = (ProductProgressionData)base.Clone();

            return productProgressionData;
        }
    }
}
