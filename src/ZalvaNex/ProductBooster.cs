/*
 * Gives typed access to the ProductBooster data table, whose string-keyed rows each hold one field
 * naming a Booster row, resolved through the shared GameDB when read. The table constructor
 * registers that field as a reference into the Booster table. The row reads it by the same schema
 * constant, so the two stay matched only through that constant.
 */
namespace ZalvaNex
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using GameDBLibrary;

    public class ProductBooster : RowBase
    {
        private GameDB m_gameDB;

        public ProductBooster(string key, GameDB gameDB) : base(key)
        {
            m_gameDB = gameDB;
        }

        public string boosterIdKeyVal
        {
            // Convert.ChangeType returns null for a null value when the target is string, so a
            // null stored value gives a null key rather than an exception.
            get { return (string) Convert.ChangeType(GetValue(ProductBoosterSchema.FieldboosterId), typeof(string)); }
        }
        public Booster boosterIdVal
        {
            // Reads and converts the key field twice. A null key returns null without touching the
            // Booster table; any other key goes to BoosterTable.GetByKey, which decides the
            // result.
            get { return (boosterIdKeyVal != null ? m_gameDB.BoosterTable.GetByKey(boosterIdKeyVal) : null); }
        }

    }

    public static partial class ProductBoosterSchema
    {
        public static string TableName = "ProductBooster";
        public static string FieldboosterId = "boosterId";
        public static string Keyp_boosterBomb = "p_boosterBomb";
        public static string Keyp_boosterButterfly = "p_boosterButterfly";
        public static string Keyp_boosterMoves = "p_boosterMoves";
    }

    public partial class ProductBoosterTable : TableBase
    {
        public ProductBoosterTable(Func<string, RowBase> rowFactory) : base(ProductBoosterSchema.TableName, KeyType.String, ProductSchema.TableName, rowFactory)
        {
            m_fields = new Dictionary<string, FieldBase> {
                { ProductBoosterSchema.FieldboosterId, new FieldBase(ProductBoosterSchema.FieldboosterId , FieldType.Reference, false, BoosterSchema.TableName) }
            };
        }
        
        public ProductBooster GetByKey(string key)
        {
            // Has no ContainsKey check, unlike TryGetByKey. A stored row of another type comes
            // back as null through the as cast.
            return m_data[key] as ProductBooster;
        }
        
        public bool TryGetByKey(string key, out ProductBooster row)
        {
            row = null;
            if (m_data.ContainsKey(key))
            {
                row = m_data[key] as ProductBooster;
                return (row != null);
            }
            return false;
        }
        
        public Dictionary<string, ProductBooster> GetRows()
        {
            return m_data.ToDictionary(entry => entry.Key, entry => (ProductBooster)entry.Value);
        }
    }
}
