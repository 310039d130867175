/*
 * Gives typed access to the ProductLive data table, whose string-keyed rows each carry one boolean
 * isInfinite flag. The constructor registers the flag and the row reads it back under the same
 * schema name. The schema also names two known row keys for lookups.
 */
namespace ZalvaNex
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using GameDBLibrary;

    public class ProductLive : RowBase
    {
        private GameDB m_gameDB;

        public ProductLive(string key, GameDB gameDB) : base(key)
        {
            m_gameDB = gameDB;
        }

        public bool isInfiniteVal
        {
            // Converting null to bool throws InvalidCastException. A string converts only from
            // true or false, ignoring case, and a number maps nonzero to true, so 0 gives false
            // and 2 gives true.
            get { return (bool) Convert.ChangeType(GetValue(ProductLiveSchema.FieldisInfinite), typeof(bool)); }
        }

    }

    public static partial class ProductLiveSchema
    {
        public static string TableName = "ProductLive";
        public static string FieldisInfinite = "isInfinite";
        public static string Keyp_inifiteLives = "p_inifiteLives";
        public static string Keyp_live = "p_live";
    }

    public partial class ProductLiveTable : TableBase
    {
        public ProductLiveTable(Func<string, RowBase> rowFactory) : base(ProductLiveSchema.TableName, KeyType.String, ProductSchema.TableName, rowFactory)
        {
            m_fields = new Dictionary<string, FieldBase> {
                { ProductLiveSchema.FieldisInfinite , new FieldBase(ProductLiveSchema.FieldisInfinite , FieldType.Boolean, false, null) }
            };
        }
        
        public ProductLive GetByKey(string key)
        {
            return m_data[key] as ProductLive;
        }
        
        public bool TryGetByKey(string key, out ProductLive row)
        {
            row = null;
            if (m_data.ContainsKey(key))
            {
                row = m_data[key] as ProductLive;
                return (row != null);
            }
            return false;
        }
        
        public Dictionary<string, ProductLive> GetRows()
        {
            return m_data.ToDictionary(entry => entry.Key, entry => (ProductLive)entry.Value);
        }
    }
}
