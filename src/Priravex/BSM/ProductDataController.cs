/*
 * Turns product rows from the game database into typed ProductData objects. Convert picks the
 * subclass by looking the row's Name up in each per-type table, then copies the shared Product
 * columns. AddExtraData fills in-app ids, prices and pack content from their own tables, keyed by
 * the product id. GetById, GetValues and GetIds read the Product table and return null when no
 * database is loaded.
 */
using System.Collections.Generic;
using ZalvaNex;

namespace Priravex.BSM
{
    public class ProductDataController : DataController<ProductData, Product>
    {
        public ProductDataController() { }

        public override ProductData Convert(Product dbData)
        {
            ProductData productData = null;
            // Returns null when the database is not loaded, the row is null, or no per-type table
            // holds the row's Name.
            if (gameDB != null && dbData != null)
            {
                // Adding extra data form database table
                // Product Booster
                ProductBooster productBooster = null;
                // Tables are checked in a fixed order and each match overwrites productData. A
                // Name found in several tables ends as the last one's type: a Name in both the
                // booster and pack tables yields a ProductPackData, and the booster id is lost.
                if (gameDB.ProductBoosterTable.TryGetByKey(dbData.Name, out productBooster))
                {
                    productData = new ProductBoosterData();
                    ((ProductBoosterData)productData).boosterId = productBooster.boosterIdKeyVal;
                }
                // Product PowerUp
                ProductPowerUp productPowerUp = null;
                if (gameDB.ProductPowerUpTable.TryGetByKey(dbData.Name, out productPowerUp))
                {
                    productData = new ProductPowerUpData();
                    ((ProductPowerUpData)productData).powerUpId = productPowerUp.powerUpIdKeyVal;
                }
                // Product HardCoin
                ProductHardCoin productHardCoin = null;
                if (gameDB.ProductHardCoinTable.TryGetByKey(dbData.Name, out productHardCoin))
                {
                    // For hard coin, soft coin, progression, move and pack, only the subclass is
                    // chosen; no column of the matched row is copied.
                    productData = new ProductHardCoinData();
                }
                // Product SoftCoin
                ProductSoftCoin productSoftCoin = null;
                if (gameDB.ProductSoftCoinTable.TryGetByKey(dbData.Name, out productSoftCoin))
                {
                    productData = new ProductSoftCoinData();
                }
                // Product Progression
                ProductProgression productProgression = null;
                if (gameDB.ProductProgressionTable.TryGetByKey(dbData.Name, out productProgression))
                {
                    productData = new ProductProgressionData();
                }
                // Product Move
                ProductMove productMove = null;
                if (gameDB.ProductMoveTable.TryGetByKey(dbData.Name, out productMove))
                {
                    productData = new ProductMoveData();
                }
                // Product Life
                ProductLive productLive = null;
                if (gameDB.ProductLiveTable.TryGetByKey(dbData.Name, out productLive))
                {
                    productData = new ProductLiveData();
                    ((ProductLiveData)productData).isInfinite = productLive.isInfiniteVal;
                }
                // Product Skin
                ProductSkin productSkin = null;
                if (gameDB.ProductSkinTable.TryGetByKey(dbData.Name, out productSkin))
                {
                    productData = new ProductSkinData();
                    ((ProductSkinData)productData).skinId = productSkin.skinIdKeyVal;
                }
                // Product Pack
                ProductPack productPack = null;
                if (gameDB.ProductPackTable.TryGetByKey(dbData.Name, out productPack))
                {
                    productData = new ProductPackData();
                }
                // Product Continue
                ProductContinue productContinue = null;
                if (gameDB.ProductContinueTable.TryGetByKey(dbData.Name, out productContinue))
                {
                    productData = new ProductContinueData();
                    ((ProductContinueData)productData).tier = productContinue.tierKeyVal;
                }
                // Product Reward
                ProductReward productReward = null;
                if (gameDB.ProductRewardTable.TryGetByKey(dbData.Name, out productReward))
                {
                    productData = new ProductRewardData();
                    ((ProductRewardData)productData).isMissionReward = productReward.isMissionRewardVal;
                    ((ProductRewardData)productData).rarity = productReward.rarityVal;
                }

                // A Product row with no entry in any type table is dropped rather than turned into
                // a plain ProductData.
                if (productData == null)
                {
                    return null;
                }

                // Base columns are copied only after the type is settled, because each branch
                // above replaced productData with a fresh instance.
                productData.id = dbData.Name;
                productData.description = dbData.descriptionVal;
                productData.gameName = dbData.gameNameVal;
                productData.isPersistent = dbData.isPersistentVal;
                productData.showInStore = dbData.showInStoreVal;
                productData.storeId = dbData.storeIdKeyVal;
                // An empty thumbnail key leaves thumbnail null instead of the constructor's empty
                // ThumbnailData. A set key is resolved through the DataManagerImpl singleton.
                productData.thumbnail =
                    !string.IsNullOrEmpty(dbData.thumbnailKeyVal) ? // Checking key
                    Singleton<DataManagerImpl>.instance.GetThumbnailData(dbData.thumbnailKeyVal) : // Getting instance
                    null; // Default return reference
            }
            // priceData, inappData and productContent still hold the constructor's empty instances
            // here; AddExtraData is what fills them.
            return productData;
        }

        public override Product GetById(string id)
        {
            Product product = null;
            // With no database, null is returned. Otherwise the result is whatever TryGetByKey
            // leaves in product, and its bool result is ignored.
            if (gameDB != null)
            {
                // Try Get product
                gameDB.ProductTable.TryGetByKey(id, out product);
            }
            return product;
        }

        public override List<ProductData> GetValues()
        {
            // No database gives null, not an empty list, so callers must test for null.
            return (gameDB != null ? GetValues(gameDB.ProductTable.GetRows()) : null);
        }

        public override List<string> GetIds()
        {
            // Same null rule as GetValues.
            return (gameDB != null ? GetDBIds(gameDB.ProductTable.GetRows()) : null);
        }

        /// <summary>
        /// Add extra data form product type table and the relastions tables.
        /// </summary>
        /// <param name="data">Data.</param>
        protected override void AddExtraData(ProductData data)
        {
            // Each section below keys off data.id, so the id must already be set. A section whose
            // table has no matching row leaves the existing value in place.
            if (data != null && gameDB != null)
            {
                // In App Extra Data
                ProductInApp productInApp = null;
                // A matching in-app row replaces inappData with a new object. With no row, the
                // previous inappData is kept, which may be the constructor's empty one.
                if (gameDB.ProductInAppTable.TryGetByKey(data.id, out productInApp))
                {
                    data.inappData = new ProductInAppData();
                    data.inappData.productId = productInApp.Name;
                    data.inappData.amazonId = productInApp.amazonIdVal;
                    data.inappData.androidId = productInApp.androidIdVal;
                    data.inappData.currencySymbol = productInApp.currencySymbolVal;
                    data.inappData.iOSId = productInApp.iOSIdVal;
                    data.inappData.realPrice = productInApp.realPriceVal;
                }

                // Price Extra Data
                ProductPrice productPrice = null;
                // Column names differ from field names (hardCoinPriceVal to hardCoinsPrice,
                // softCoinPriceVal to softCoinsPrice), so match them by this mapping, not by
                // spelling.
                if (gameDB.ProductPriceTable.TryGetByKey(data.id, out productPrice))
                {
                    data.priceData = new ProductPriceData();
                    data.priceData.productId = productPrice.Name;
                    data.priceData.hardCoinsPrice = productPrice.hardCoinPriceVal;
                    data.priceData.progressionPrice = productPrice.progressionPriceVal;
                    data.priceData.softCoinsPrice = productPrice.softCoinPriceVal;
                }

                // Product Content Extra Data
                var productContentRows = gameDB.ProductContentTable.GetRows();
                // If the content table has any rows, the list is rebuilt, and it ends empty when
                // none belong to this product. An empty table leaves the old list untouched.
                if (productContentRows != null && productContentRows.Count > 0)
                {
                    data.productContent = new List<ProductContentData>();
                    // Every content row is scanned for each product, so converting all products
                    // costs products times content rows comparisons.
                    foreach (ProductContent productContent in productContentRows.Values)
                    {
                        // Rows match when packIdKeyVal equals the product id. With row A in pack
                        // p1 and row B in pack p2, product p1 gets only A.
                        if (productContent != null && productContent.packIdKeyVal.Equals(data.id))
                        {
                            ProductContentData ProductContentData = new ProductContentData();
                            ProductContentData.id = productContent.Name;
                            ProductContentData.packId = productContent.packIdKeyVal;
                            ProductContentData.productId = productContent.productIdKeyVal;
                            ProductContentData.amount = productContent.amountVal;

                            data.productContent.Add(ProductContentData);
                        }
                    }
                }
            }
        }
    }
}
