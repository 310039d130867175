/*
 * Turns reward rows from the game database into ProductRewardData. Unlike the product controller,
 * Convert starts from the reward table and then borrows the shared columns from the Product row
 * with the same Name. AddExtraData attaches only pack content, not prices or in-app ids. Lookups
 * and listings read the reward table and return null when no database is loaded.
 */
using System.Collections.Generic;
using ZalvaNex;

namespace Priravex.BSM
{
    public class RewardDataController : DataController<ProductRewardData, ProductReward>
    {
        public RewardDataController() { }

        public override ProductRewardData Convert(ProductReward dbData)
        {
            ProductRewardData rewardData = null;
            if (gameDB != null && dbData != null)
            {
                // Once the database and row are present, a reward object is built even if no
                // Product row backs it.
                rewardData = new ProductRewardData();
                rewardData.id = dbData.Name;
                rewardData.isMissionReward = dbData.isMissionRewardVal;
                rewardData.rarity = dbData.rarityVal;

                // Product base data
                Product product = null;
                // Without a matching Product row, description, gameName and storeId stay empty,
                // and thumbnail keeps the constructor's empty ThumbnailData rather than null.
                if (gameDB.ProductTable.TryGetByKey(dbData.Name, out product))
                {
                    rewardData.description = product.descriptionVal;
                    rewardData.gameName = product.gameNameVal;
                    rewardData.isPersistent = product.isPersistentVal;
                    rewardData.showInStore = product.showInStoreVal;
                    rewardData.storeId = product.storeIdKeyVal;
                    // As in the product controller, an empty key gives null and a set key is
                    // looked up through the DataManagerImpl singleton.
                    rewardData.thumbnail =
                        !string.IsNullOrEmpty(product.thumbnailKeyVal) ? // Checking key
                        Singleton<DataManagerImpl>.instance.GetThumbnailData(product.thumbnailKeyVal) : // Getting instance
                        null; // Default return reference
                }
            }
            return rewardData;
        }

        public override ProductReward GetById(string id)
        {
            ProductReward reward = null;
            if (gameDB != null)
            {
                // Try Get reward
                gameDB.ProductRewardTable.TryGetByKey(id, out reward);
            }
            return reward;
        }

        public override List<ProductRewardData> GetValues()
        {
            // Null, not an empty list, when no database is loaded.
            return (gameDB != null ? GetValues(gameDB.ProductRewardTable.GetRows()) : null);
        }

        public override List<string> GetIds()
        {
            return (gameDB != null ? GetDBIds(gameDB.ProductRewardTable.GetRows()) : null);
        }

        /// <summary>
        /// Add the content data of the reward.
        /// </summary>
        /// <param name="data">Data.</param>
        protected override void AddExtraData(ProductRewardData data)
        {
            if (data != null && gameDB != null)
            {
                // Product Content Extra Data
                var productContentRows = gameDB.ProductContentTable.GetRows();
                // A non-empty content table rebuilds the list, keeping only rows whose
                // packIdKeyVal equals the reward id. An empty table leaves the existing list as it
                // was.
                if (productContentRows != null && productContentRows.Count > 0)
                {
                    data.productContent = new List<ProductContentData>();
                    foreach (ProductContent productContent in productContentRows.Values)
                    {
                        if (productContent != null && productContent.packIdKeyVal.Equals(data.id))
                        {
                            ProductContentData contentData = new ProductContentData();
                            contentData.id = productContent.Name;
                            contentData.packId = productContent.packIdKeyVal;
                            contentData.productId = productContent.productIdKeyVal;
                            contentData.amount = productContent.amountVal;

                            data.productContent.Add(contentData);
                        }
                    }
                }
            }
        }
    }
}
