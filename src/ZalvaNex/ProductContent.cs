/*
 * Gives typed access to the ProductContent data table, whose rows each pair an integer amount with
 * references to a ProductPack row and a Product row. Both references are resolved through the
 * shared GameDB on every property read. Unlike ProductBoosterTable or ProductLiveTable, it is
 * built with KeyType.None and a null third base argument, yet rows are still stored and fetched by
 * string key. The constructor registers the three fields and the row properties read them back
 * under the same schema names, so a field name should change only through its schema constant.
 */
namespace ZalvaNex
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using GameDBLibrary;

    public class ProductContent : RowBase
    {
        /// <summary>
        /// Supplied at construction. The packIdVal and productIdVal getters look up their target
        /// tables through it on each access and cache no resolved row.
        /// </summary>
        private GameDB m_gameDB;

        public ProductContent(string key, GameDB gameDB) : base(key)
        {
            m_gameDB = gameDB;
        }

        public int amountVal
        {
            // Converting null to int throws InvalidCastException, and a value outside the Int32
            // range throws OverflowException. A string is parsed with the current culture. A
            // floating value is rounded to even, so 2.5 becomes 2 and 3.5 becomes 4.
            get { return (int) Convert.ChangeType(GetValue(ProductContentSchema.Fieldamount), typeof(int)); }
        }
        public string packIdKeyVal
        {
            // A null stored value comes back as null, and any other value is turned into its
            // string form, so a stored number 7 would read as "7".
            get { return (string) Convert.ChangeType(GetValue(ProductContentSchema.FieldpackId), typeof(string)); }
        }
        public ProductPack packIdVal
        {
            // Only a null key short-circuits to null. Any other key, including one absent from the
            // ProductPack table, is handed to ProductPackTable.GetByKey.
            get { return (packIdKeyVal != null ? m_gameDB.ProductPackTable.GetByKey(packIdKeyVal) : null); }
        }
        public string productIdKeyVal
        {
            get { return (string) Convert.ChangeType(GetValue(ProductContentSchema.FieldproductId), typeof(string)); }
        }
        public Product productIdVal
        {
            // Follows the same pattern against ProductTable. The two lookups are independent, so a
            // row with a null productId still resolves its pack normally.
            get { return (productIdKeyVal != null ? m_gameDB.ProductTable.GetByKey(productIdKeyVal) : null); }
        }

    }

    public static partial class ProductContentSchema
    {
        /// <summary>
        /// The table and field names must match the names under which the data is stored and the
        /// names m_fields registers. The Key constants are row keys for GetByKey and TryGetByKey.
        /// These are static fields rather than const, so any code can reassign them, and every
        /// later lookup then uses the new text.
        /// </summary>
        public static string TableName = "ProductContent";
        public static string Fieldamount = "amount";
        public static string FieldpackId = "packId";
        public static string FieldproductId = "productId";
        /// <summary>
        /// Each constant's value equals its name minus the Key prefix, so callers can refer to a
        /// row key by name instead of by raw text.
        /// </summary>
        public static string Keypcpc_continue01_01 = "pcpc_continue01_01";
        public static string Keypcpc_continue02_01 = "pcpc_continue02_01";
        public static string Keypcpc_continue02_02 = "pcpc_continue02_02";
        public static string Keypcpc_continue03_01 = "pcpc_continue03_01";
        public static string Keypcpc_continue03_02 = "pcpc_continue03_02";
        public static string Keypcpc_continue03_03 = "pcpc_continue03_03";
        public static string Keypcpc_continue04_01 = "pcpc_continue04_01";
        public static string Keypcpc_continue04_02 = "pcpc_continue04_02";
        public static string Keypcpc_continue04_03 = "pcpc_continue04_03";
        public static string Keypcpp_1hLives = "pcpp_1hLives";
        public static string Keypcpp_30minLives = "pcpp_30minLives";
        public static string Keypcpp_3lives = "pcpp_3lives";
        public static string Keypcpp_5lives = "pcpp_5lives";
        public static string Keypcpp_aip_coins2 = "pcpp_aip_coins2";
        public static string Keypcpp_aip_coins3 = "pcpp_aip_coins3";
        public static string Keypcpp_aip_coins4 = "pcpp_aip_coins4";
        public static string Keypcpp_aip_coins5 = "pcpp_aip_coins5";
        public static string Keypcpp_aip_coins6 = "pcpp_aip_coins6";
        public static string Keypcpp_boosterBomb = "pcpp_boosterBomb";
        public static string Keypcpp_boosterButterfly = "pcpp_boosterButterfly";
        public static string Keypcpp_boosterMoves = "pcpp_boosterMoves";
        public static string Keypcpp_explosivePowerUp = "pcpp_explosivePowerUp";
        public static string Keypcpp_horizontalPowerUp = "pcpp_horizontalPowerUp";
        public static string Keypcpp_iap_coins1 = "pcpp_iap_coins1";
        public static string Keypcpp_iap_initialPack_01 = "pcpp_iap_initialPack_01";
        public static string Keypcpp_iap_initialPack_02 = "pcpp_iap_initialPack_02";
        public static string Keypcpp_iap_initialPack_03 = "pcpp_iap_initialPack_03";
        public static string Keypcpp_iap_initialPack_04 = "pcpp_iap_initialPack_04";
        public static string Keypcpp_iap_specialPack_01 = "pcpp_iap_specialPack_01";
        public static string Keypcpp_iap_specialPack_02 = "pcpp_iap_specialPack_02";
        public static string Keypcpp_iap_specialPack_03 = "pcpp_iap_specialPack_03";
        public static string Keypcpp_iap_specialPack_04 = "pcpp_iap_specialPack_04";
        public static string Keypcpp_iap_specialPack_05 = "pcpp_iap_specialPack_05";
        public static string Keypcpp_iap_specialPack_06 = "pcpp_iap_specialPack_06";
        public static string Keypcpp_iap_specialPack_07 = "pcpp_iap_specialPack_07";
        public static string Keypcpp_iap_startedPack_01 = "pcpp_iap_startedPack_01";
        public static string Keypcpp_iap_startedPack_02 = "pcpp_iap_startedPack_02";
        public static string Keypcpp_live = "pcpp_live";
        public static string Keypcpp_verticalPowerUp = "pcpp_verticalPowerUp";
        public static string Keypcpr_chestLevel01_01 = "pcpr_chestLevel01_01";
        public static string Keypcpr_chestLevel01_02 = "pcpr_chestLevel01_02";
        public static string Keypcpr_chestLevel02_01 = "pcpr_chestLevel02_01";
        public static string Keypcpr_chestLevel03_01 = "pcpr_chestLevel03_01";
        public static string Keypcpr_chestLevel03_02 = "pcpr_chestLevel03_02";
        public static string Keypcpr_chestLevel04_01 = "pcpr_chestLevel04_01";
        public static string Keypcpr_chestLevel04_02 = "pcpr_chestLevel04_02";
        public static string Keypcpr_chestLevel05_01 = "pcpr_chestLevel05_01";
        public static string Keypcpr_chestLevel05_02 = "pcpr_chestLevel05_02";
        public static string Keypcpr_chestLevel06_01 = "pcpr_chestLevel06_01";
        public static string Keypcpr_chestLevel06_02 = "pcpr_chestLevel06_02";
        public static string Keypcpr_chestStar01_01 = "pcpr_chestStar01_01";
        public static string Keypcpr_chestStar01_02 = "pcpr_chestStar01_02";
        public static string Keypcpr_chestStar01_03 = "pcpr_chestStar01_03";
        public static string Keypcpr_chestStar02_01 = "pcpr_chestStar02_01";
        public static string Keypcpr_chestStar02_02 = "pcpr_chestStar02_02";
        public static string Keypcpr_chestStar03_01 = "pcpr_chestStar03_01";
        public static string Keypcpr_chestStar03_02 = "pcpr_chestStar03_02";
        public static string Keypcpr_chestStar04_01 = "pcpr_chestStar04_01";
        public static string Keypcpr_chestStar04_02 = "pcpr_chestStar04_02";
        public static string Keypcpr_chestStar05_01 = "pcpr_chestStar05_01";
        public static string Keypcpr_chestStar05_02 = "pcpr_chestStar05_02";
        public static string Keypcpr_chestStar06_01 = "pcpr_chestStar06_01";
        public static string Keypcpr_chestStar06_02 = "pcpr_chestStar06_02";
        public static string Keypcpr_chestStar07_01 = "pcpr_chestStar07_01";
        public static string Keypcpr_chestStar07_02 = "pcpr_chestStar07_02";
        public static string Keypcpr_chestStar08_01 = "pcpr_chestStar08_01";
        public static string Keypcpr_chestStar08_02 = "pcpr_chestStar08_02";
        public static string Keypcpr_chestStar09_01 = "pcpr_chestStar09_01";
        public static string Keypcpr_chestStar09_02 = "pcpr_chestStar09_02";
        public static string Keypcpr_facebook_01 = "pcpr_facebook_01";
        public static string Keypcpr_missionbutterfly1_01 = "pcpr_missionbutterfly1_01";
        public static string Keypcpr_missionbutterfly3_02 = "pcpr_missionbutterfly3_02";
        public static string Keypcpr_missionCoin1_01 = "pcpr_missionCoin1_01";
        public static string Keypcpr_missionCoin2_01 = "pcpr_missionCoin2_01";
        public static string Keypcpr_missionCoin3_01 = "pcpr_missionCoin3_01";
        public static string Keypcpr_missionexplosive1_01 = "pcpr_missionexplosive1_01";
        public static string Keypcpr_missionexplosive2_01 = "pcpr_missionexplosive2_01";
        public static string Keypcpr_missionexplosive2_02 = "pcpr_missionexplosive2_02";
        public static string Keypcpr_missionexplosive3_01 = "pcpr_missionexplosive3_01";
        public static string Keypcpr_missionexplosive3_02 = "pcpr_missionexplosive3_02";
        public static string Keypcpr_missionexplosive3_03 = "pcpr_missionexplosive3_03";
        public static string Keypcpr_missionexplosive4_01 = "pcpr_missionexplosive4_01";
        public static string Keypcpr_missionexplosive4_02 = "pcpr_missionexplosive4_02";
        public static string Keypcpr_missionexplosive5_01 = "pcpr_missionexplosive5_01";
        public static string Keypcpr_missionexplosive5_02 = "pcpr_missionexplosive5_02";
        public static string Keypcpr_missionexplosive5_03 = "pcpr_missionexplosive5_03";
        public static string Keypcpr_missionlives1_01 = "pcpr_missionlives1_01";
        public static string Keypcpr_missionlives2_01 = "pcpr_missionlives2_01";
        public static string Keypcpr_missionlives2_02 = "pcpr_missionlives2_02";
        public static string Keypcpr_missionlives2_03 = "pcpr_missionlives2_03";
        public static string Keypcpr_missionlives3_01 = "pcpr_missionlives3_01";
        public static string Keypcpr_missionlives3_02 = "pcpr_missionlives3_02";
        public static string Keypcpr_missionlives3_03 = "pcpr_missionlives3_03";
        public static string Keypcpr_rateApp_01 = "pcpr_rateApp_01";
        public static string Keypcpvr_continue01 = "pcpvr_continue01";
        public static string Keyvpcpr_missionbutterfly2_01 = "vpcpr_missionbutterfly2_01";
        public static string Keyvpcpr_missionbutterfly2_02 = "vpcpr_missionbutterfly2_02";
        public static string Keyvpcpr_missionbutterfly3_01 = "vpcpr_missionbutterfly3_01";
    }

    public partial class ProductContentTable : TableBase
    {
        /// <summary>
        /// Passes KeyType.None and a null third argument to TableBase, then assigns m_fields. That
        /// assignment runs after the base constructor finishes, so no base code running during
        /// construction sees these field definitions.
        /// </summary>
        public ProductContentTable(Func<string, RowBase> rowFactory) : base(ProductContentSchema.TableName, KeyType.None, null, rowFactory)
        {
            // amount is an Integer field with no referenced table. packId and productId are
            // Reference fields naming the ProductPack and Product tables, matching the two getters
            // that resolve them through GameDB.
            m_fields = new Dictionary<string, FieldBase> {
                { ProductContentSchema.Fieldamount , new FieldBase(ProductContentSchema.Fieldamount , FieldType.Integer, false, null) },
                { ProductContentSchema.FieldpackId , new FieldBase(ProductContentSchema.FieldpackId , FieldType.Reference, false, ProductPackSchema.TableName) },
                { ProductContentSchema.FieldproductId , new FieldBase(ProductContentSchema.FieldproductId , FieldType.Reference, false, ProductSchema.TableName) }
            };
        }
        
        public ProductContent GetByKey(string key)
        {
            // Indexes m_data directly with no existence check, so callers unsure of a key use
            // TryGetByKey instead. A row stored under the key but of another type yields null
            // through the as cast.
            return m_data[key] as ProductContent;
        }
        
        public bool TryGetByKey(string key, out ProductContent row)
        {
            // Setting row to null first gives the out parameter a value on every return path, as
            // C# requires.
            row = null;
            if (m_data.ContainsKey(key))
            {
                row = m_data[key] as ProductContent;
                // Returns false both when the key is absent and when the stored row is not a
                // ProductContent, so false does not tell the two apart. In either case row is
                // null.
                return (row != null);
            }
            return false;
        }
        
        public Dictionary<string, ProductContent> GetRows()
        {
            // Builds a new dictionary on each call, so adding or removing entries in it leaves the
            // table unchanged, though the row objects themselves are shared. The explicit cast
            // throws InvalidCastException for any stored row that is not a ProductContent, where
            // TryGetByKey would simply return false.
            return m_data.ToDictionary(entry => entry.Key, entry => (ProductContent)entry.Value);
        }
    }
}
