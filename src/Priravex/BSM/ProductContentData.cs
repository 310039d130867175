/*
 * Holds one content entry of a pack: which product it contains and how many, keyed by its own id
 * and the pack's id. Clone copies it field by field.
 */
using System;
using Priravex;
using Priravex.QUASALOR;

namespace Priravex.BSM
{
    [Serializable]
    public class ProductContentData : ICloneable
    {
        // Data field
        public string id;
        public string packId;
        public string productId;
        public int amount;

        public ProductContentData()
        {
            id = string.Empty;
            packId = string.Empty;
            productId = string.Empty;
            amount = 0;
        }

        public object Clone()
        {
            ProductContentData productContentData = new ProductContentData();
            // Each empty id comes back as null in the copy, while amount is copied as is. A
            // default instance therefore clones to three nulls and zero.
            productContentData.id = (!string.IsNullOrEmpty(id) ? (string)id.Clone() : null);
            productContentData.packId = (!string.IsNullOrEmpty(packId) ? (string)packId.Clone() : null);
            productContentData.productId = (!string.IsNullOrEmpty(productId) ? (string)productId.Clone() : null);
            productContentData.amount = amount;
            
            return productContentData;
        }
    }
}
