/*
 * Base record for every sellable product: store-facing text, flags, thumbnail, price, in-app ids
 * and pack content. Subclasses add one or two type fields and call the base Clone, which builds an
 * instance of the runtime type so their casts succeed. getItemIds supplies id lists from the
 * editor helper, and the pack subtype swaps in pack ids.
 */
using System;
using UnityEngine;
using Priravex.QUASALOR;
using Priravex.BSM.Editor;
using Priravex.Common.Data;

namespace Priravex.BSM
{
    [Serializable]
    public class ProductData : DBData, ICloneable, IEnumeration
    {
        // Data field
        public string           description;
        public string           gameName;
        public string           storeId;
        public bool             isPersistent;
        public bool             showInStore;
        public ThumbnailData    thumbnail;
        public ProductPriceData priceData;
        public ProductInAppData inappData;
        public System.Collections.Generic.List<ProductContentData> productContent;

        /// <summary>
        /// Sub-objects start as empty instances rather than null, so a new product can be read
        /// without null checks until something replaces them.
        /// </summary>
        public ProductData() : base()
        {
            description = string.Empty;
            gameName = string.Empty;
            storeId = string.Empty;

            isPersistent = false;
            showInStore = false;

            thumbnail = new ThumbnailData();
            priceData = new ProductPriceData();
            inappData = new ProductInAppData();
            productContent = new System.Collections.Generic.List<ProductContentData>();
        }

        public virtual object Clone()
        {
            // Activator.CreateInstance uses the runtime type's parameterless constructor, so a
            // ProductSkinData clones to a ProductSkinData and its override can cast the result.
            ProductData product = (ProductData)Activator.CreateInstance(GetType());
            product.id = (!string.IsNullOrEmpty(id) ? (string)id.Clone() : null);
            product.thumbnail = (thumbnail != null ? (ThumbnailData)thumbnail.Clone() : null);
            // Empty strings become null in the copy.
            product.description = (!string.IsNullOrEmpty(description) ? (string)description.Clone() : null);
            product.gameName = (!string.IsNullOrEmpty(gameName) ? (string)gameName.Clone() : null);
            product.storeId = (!string.IsNullOrEmpty(storeId) ? (string)storeId.Clone() : null);

            product.isPersistent = isPersistent;
            product.showInStore = showInStore;

            product.priceData = (priceData != null ? (ProductPriceData)priceData.Clone() : null);
            product.inappData = (inappData != null ? (ProductInAppData)inappData.Clone() : null);
            // The copy gets a new list, but its entries are the same ProductContentData objects as
            // the source's. Changing an entry's amount therefore shows in both.
            product.productContent = new System.Collections.Generic.List<ProductContentData>();
            if (productContent != null && productContent.Count > 0)
            {
                product.productContent.AddRange(productContent);
            }
            
            return product;
        }
        
        public virtual string[] getItemIds()
        {
            return EditorHelper.getProductIds();
        }
    }
}
