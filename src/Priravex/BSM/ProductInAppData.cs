/*
 * Holds the store identifiers and real-money price of an in-app product: one id per platform store
 * plus the product's own id. JsonProperty gives each field a short key for Newtonsoft
 * serialization, and Clone copies every field.
 */
using System;
using UnityEngine;
using Newtonsoft.Json;
using Priravex.QUASALOR;

namespace Priravex.BSM
{
    /// <summary>
    /// In App Product Data.
    /// </summary>
    [Serializable]
    public class ProductInAppData : ICloneable
    {
        #region Fields

        // Data Fields
        [JsonProperty("prid")]  public string   productId;
        /// <summary>
        /// The short JSON keys are what serialized data contains, so renaming one stops data
        /// written with the old key from filling that field.
        /// </summary>
        [JsonProperty("anid")]  public string   androidId;
        [JsonProperty("ioid")]  public string   iOSId;
        [JsonProperty("amid")]  public string   amazonId;
        [JsonProperty("cuS")]   public string   currencySymbol;
        [JsonProperty("rPc")]   public float    realPrice;

        #endregion

        public ProductInAppData()
        {
            // Id's
            productId       = string.Empty;
            androidId       = string.Empty;
            iOSId           = string.Empty;
            amazonId        = string.Empty;
            // Prices
            currencySymbol  = string.Empty;
            realPrice       = 0F;
        }

        #region ICloneable implementation

        public object Clone()
        {
            // The copy starts from the constructor's empty values, and every field is then
            // overwritten below.
            ProductInAppData inappData = new ProductInAppData();

            // Id's
            inappData.productId         = !string.IsNullOrEmpty(productId) ?
                                          (string)productId.Clone() : null;
            inappData.androidId         = !string.IsNullOrEmpty(androidId) ?
                                          (string)androidId.Clone() : null;
            inappData.iOSId             = !string.IsNullOrEmpty(iOSId) ?
                                          (string)iOSId.Clone() : null;
            inappData.amazonId          = !string.IsNullOrEmpty(amazonId) ?
                                          (string)amazonId.Clone() : null;
            // Prices
            inappData.currencySymbol    = !string.IsNullOrEmpty(currencySymbol) ?
                                          (string)currencySymbol.Clone() : null;
            inappData.realPrice         = realPrice;
            
            return  inappData;
        }
        #endregion
    }
}
