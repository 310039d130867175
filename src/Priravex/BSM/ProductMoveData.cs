/*
 * Product data for moves; it adds no fields and clones through the base clone, cast to this type.
 */
using System;
using UnityEngine;
using Priravex.QUASALOR;

namespace Priravex.BSM
{
    [Serializable]
    public class ProductMoveData : ProductData
    {
        public ProductMoveData() : base()
        {
        }
        public override object Clone()
        {
            var productMoveData = (ProductMoveData)base.Clone();

            return productMoveData;
        }
    }
}
