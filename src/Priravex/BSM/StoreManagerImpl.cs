using AppStore;
using Priravex.Common;

namespace Priravex.BSM
{
    /// <summary>
    /// Buys store products through the app store.
    /// </summary>
    public class StoreManagerImpl : Manager
    {
        /// <summary>
        /// Asks the app store for the product, by its in-app id when it has one; true only when
        /// the store answers paid. A product id with no Product row buys nothing.
        /// </summary>
        public bool BuyItem(string productId)
        {
            var productDataController = Singleton<DataManagerImpl>.instance.ProductDataController;
            var productData = productDataController.Convert(productDataController.GetById(productId));
            if (productData == null)
                return false;

            var storeProductId = productData.inappData != null && !string.IsNullOrEmpty(productData.inappData.productId) ?
                productData.inappData.productId :
                productData.id;

            return AppStoreService.Purchase(storeProductId);
        }
    }
}
