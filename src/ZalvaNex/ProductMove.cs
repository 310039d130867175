/*
 * Gives typed access to the ProductMove data table, whose string-keyed rows define no fields. The
 * constructor registers an empty field set, so a row carries only its key and RowBase state. The
 * schema names a single row key, and the table gives typed access to rows by key or as a copied
 * dictionary.
 */
namespace ZalvaNex
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using GameDBLibrary;

    public class ProductMove : RowBase
    {
        private GameDB m_gameDB;

        public ProductMove(string key, GameDB gameDB) : base(key)
        {
            m_gameDB = gameDB;
        }

    }

    public static partial class ProductMoveSchema
    {
        public static string TableName = "ProductMove";
        public static string Keyp_move = "p_move";
    }

    public partial class ProductMoveTable : TableBase
    {
        public ProductMoveTable(Func<string, RowBase> rowFactory) : base(ProductMoveSchema.TableName, KeyType.String, ProductSchema.TableName, rowFactory)
        {
            m_fields = new Dictionary<string, FieldBase> {
            };
        }
        
        public ProductMove GetByKey(string key)
        {
            return m_data[key] as ProductMove;
        }
        
        public bool TryGetByKey(string key, out ProductMove row)
        {
            row = null;
            if (m_data.ContainsKey(key))
            {
                row = m_data[key] as ProductMove;
                return (row != null);
            }
            return false;
        }
        
        public Dictionary<string, ProductMove> GetRows()
        {
            // A stored row that is not a ProductMove makes the cast throw InvalidCastException,
            // where TryGetByKey would return false.
            return m_data.ToDictionary(entry => entry.Key, entry => (ProductMove)entry.Value);
        }
    }
}
