/*
 * Holds a product's prices in three in-game currencies, each a float defaulting to zero, plus the
 * id of the product they belong to. Clone copies all four.
 */
using System;

namespace Priravex.BSM
{
    /// <summary>
    /// Product price data.
    /// </summary>
    [Serializable]
    public class ProductPriceData : ICloneable
    {
        #region Fields

        // Data Fields
        public string   productId;
        public float    softCoinsPrice;
        public float    hardCoinsPrice;
        public float    progressionPrice;

        #endregion

        #region Constructors

        public ProductPriceData()
        {
            productId       = string.Empty;
            softCoinsPrice  = 0F;
            hardCoinsPrice  = 0F;
            progressionPrice= 0F;
        }
        
        #endregion
        
        #region ICloneable Implementation
        
        public object Clone()
        {
            ProductPriceData priceData  = new ProductPriceData();
            // Only productId changes form in the copy, with empty becoming null; the three prices
            // are copied exactly.
            priceData.productId         = (!string.IsNullOrEmpty(productId) ? (string)productId.Clone() : null);
            priceData.softCoinsPrice    = softCoinsPrice;
            priceData.hardCoinsPrice    = hardCoinsPrice;
            priceData.progressionPrice  = progressionPrice;
            
            return priceData;
        }
        
        #endregion
    }
}
