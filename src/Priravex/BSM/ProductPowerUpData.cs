/*
 * Product data for power-ups, adding a power-up id that the product controller takes from the
 * power-up table.
 */
using System;
using UnityEngine;
using Priravex;
using Priravex.QUASALOR;

namespace Priravex.BSM
{
    [Serializable]
    public class ProductPowerUpData : ProductData
    {
        // Data field
        public string               powerUpId;

        public ProductPowerUpData() : base()
        {
            powerUpId = string.Empty;
        }

        public override object Clone()
        {
            var productPowerUpData = (ProductPowerUpData)base.Clone();
            // An empty power-up id clones to null.
            productPowerUpData.powerUpId = (!string.IsNullOrEmpty(powerUpId) ? (string)powerUpId.Clone() : null);

            return productPowerUpData;
        }
    }
}
