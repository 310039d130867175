/*
 * Product data for a booster item. It adds a booster id to the shared product fields and extends
 * the base clone to carry that id.
 */
using System;
using UnityEngine;
using Priravex;
using Priravex.QUASALOR;

namespace Priravex.BSM
{
    [Serializable]
    public class ProductBoosterData : ProductData
    {
        // Data field
        public string               boosterId;

        public ProductBoosterData() : base()
        {
            boosterId = string.Empty;
        }

        public override object Clone()
        {
            var productBoosterData = (ProductBoosterData)base.Clone();
            // An empty booster id becomes null in the copy, not an empty string.
            productBoosterData.boosterId = (!string.IsNullOrEmpty(boosterId) ? (string)boosterId.Clone() : null);

            return productBoosterData;
        }
    }
}
