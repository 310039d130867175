/*
 * Product data for skins, adding a skin id that the product controller reads from the skin table.
 */
using System;
using UnityEngine;
using Priravex;
using Priravex.QUASALOR;

namespace Priravex.BSM
{
    [Serializable]
    public class ProductSkinData : ProductData
    {
        // Data field
        public string           skinId;

        public ProductSkinData() : base()
        {
            skinId = string.Empty;
        }

        public override object Clone()
        {
            var productData = (ProductSkinData)base.Clone();
            // An empty skin id becomes null in the copy.
            productData.skinId = !string.IsNullOrEmpty(skinId) ?
                                (string)skinId.Clone() : null;

            return productData;
        }
    }
}
