/*
 * Gives typed access to the ProductHardCoin data table, whose string-keyed rows carry no fields of
 * their own. The constructor registers an empty field set, so a row exposes only its key and
 * whatever RowBase provides. The schema names one row key, and the table offers direct lookup,
 * checked lookup and a copied dictionary of its rows.
 */
namespace ZalvaNex
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using GameDBLibrary;

    public class ProductHardCoin : RowBase
    {
        private GameDB m_gameDB;

        public ProductHardCoin(string key, GameDB gameDB) : base(key)
        {
            m_gameDB = gameDB;
        }

    }

    public static partial class ProductHardCoinSchema
    {
        public static string TableName = "ProductHardCoin";
        public static string Keyp_hardCoin = "p_hardCoin";
    }

    public partial class ProductHardCoinTable : TableBase
    {
        public ProductHardCoinTable(Func<string, RowBase> rowFactory) : base(ProductHardCoinSchema.TableName, KeyType.String, ProductSchema.TableName, rowFactory)
        {
            // Empty but not null, so code iterating m_fields for this table gets no entries rather
            // than a null reference.
            m_fields = new Dictionary<string, FieldBase> {
            };
        }
        
        public ProductHardCoin GetByKey(string key)
        {
            return m_data[key] as ProductHardCoin;
        }
        
        public bool TryGetByKey(string key, out ProductHardCoin row)
        {
            row = null;
            if (m_data.ContainsKey(key))
            {
                row = m_data[key] as ProductHardCoin;
                return (row != null);
            }
            return false;
        }
        
        public Dictionary<string, ProductHardCoin> GetRows()
        {
            return m_data.ToDictionary(entry => entry.Key, entry => (ProductHardCoin)entry.Value);
        }
    }
}
