/*
 * Gives typed access to the ProductContinue data table, whose string-keyed rows each hold one tier
 * field naming a Tier row, resolved through the shared GameDB whenever tierVal is read. Its
 * constructor passes ProductPackSchema.TableName as TableBase's third argument, where
 * ProductBoosterTable and ProductLiveTable pass ProductSchema.TableName. The tier field is
 * registered as a reference into the Tier table under the same schema name the row reads.
 */
namespace ZalvaNex
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using GameDBLibrary;

    public class ProductContinue : RowBase
    {
        private GameDB m_gameDB;

        public ProductContinue(string key, GameDB gameDB) : base(key)
        {
            m_gameDB = gameDB;
        }

        public string tierKeyVal
        {
            get { return (string) Convert.ChangeType(GetValue(ProductContinueSchema.Fieldtier), typeof(string)); }
        }
        public Tier tierVal
        {
            // A null tier key skips the lookup and yields null. Any other key, even one missing
            // from the Tier table, goes to TierTable.GetByKey.
            get { return (tierKeyVal != null ? m_gameDB.TierTable.GetByKey(tierKeyVal) : null); }
        }

    }

    public static partial class ProductContinueSchema
    {
        public static string TableName = "ProductContinue";
        public static string Fieldtier = "tier";
        public static string Keypc_continue01 = "pc_continue01";
        public static string Keypc_continue02 = "pc_continue02";
        public static string Keypc_continue03 = "pc_continue03";
        public static string Keypc_continue04 = "pc_continue04";
        public static string Keypvr_continue = "pvr_continue";
    }

    public partial class ProductContinueTable : TableBase
    {
        public ProductContinueTable(Func<string, RowBase> rowFactory) : base(ProductContinueSchema.TableName, KeyType.String, ProductPackSchema.TableName, rowFactory)
        {
            m_fields = new Dictionary<string, FieldBase> {
                { ProductContinueSchema.Fieldtier, new FieldBase(ProductContinueSchema.Fieldtier , FieldType.Reference, false, TierSchema.TableName) }
            };
        }
        
        public ProductContinue GetByKey(string key)
        {
            return m_data[key] as ProductContinue;
        }
        
        public bool TryGetByKey(string key, out ProductContinue row)
        {
            row = null;
            if (m_data.ContainsKey(key))
            {
                row = m_data[key] as ProductContinue;
                // False covers both an absent key and a row of another type, and row is left null
                // in both cases.
                return (row != null);
            }
            return false;
        }
        
        public Dictionary<string, ProductContinue> GetRows()
        {
            return m_data.ToDictionary(entry => entry.Key, entry => (ProductContinue)entry.Value);
        }
    }
}
