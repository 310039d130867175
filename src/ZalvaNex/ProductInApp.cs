/*
 * Gives typed access to the ProductInApp data table, whose string-keyed rows hold four text fields
 * and one float price. All five are read from RowBase storage on demand and converted with
 * Convert.ChangeType. The constructor registers the fields under the schema names the getters
 * read, so a rename must go through ProductInAppSchema to keep both sides matched. The table
 * returns rows by key, through a non-throwing check, or as a new dictionary.
 */
namespace ZalvaNex
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using GameDBLibrary;

    public class ProductInApp : RowBase
    {
        private GameDB m_gameDB;

        public ProductInApp(string key, GameDB gameDB) : base(key)
        {
            m_gameDB = gameDB;
        }

        public string amazonIdVal
        {
            // Each of the four string getters passes a null stored value through as null and turns
            // any other value into its string form, so an absent store id reads as null rather
            // than throwing.
            get { return (string) Convert.ChangeType(GetValue(ProductInAppSchema.FieldamazonId), typeof(string)); }
        }
        public string androidIdVal
        {
            get { return (string) Convert.ChangeType(GetValue(ProductInAppSchema.FieldandroidId), typeof(string)); }
        }
        public string currencySymbolVal
        {
            get { return (string) Convert.ChangeType(GetValue(ProductInAppSchema.FieldcurrencySymbol), typeof(string)); }
        }
        public string iOSIdVal
        {
            get { return (string) Convert.ChangeType(GetValue(ProductInAppSchema.FieldiOSId), typeof(string)); }
        }
        public float realPriceVal
        {
            // Null cannot become a float, so a null price throws InvalidCastException. A double is
            // narrowed to single precision, so 0.99 becomes about 0.9900000095. A string is parsed
            // with the current culture, so its decimal separator must match that culture.
            get { return (float) Convert.ChangeType(GetValue(ProductInAppSchema.FieldrealPrice), typeof(float)); }
        }

    }

    public static partial class ProductInAppSchema
    {
        public static string TableName = "ProductInApp";
        public static string FieldamazonId = "amazonId";
        public static string FieldandroidId = "androidId";
        public static string FieldcurrencySymbol = "currencySymbol";
        public static string FieldiOSId = "iOSId";
        public static string FieldrealPrice = "realPrice";
        public static string Keypp_iap_coins1 = "pp_iap_coins1";
        public static string Keypp_iap_coins2 = "pp_iap_coins2";
        public static string Keypp_iap_coins3 = "pp_iap_coins3";
        public static string Keypp_iap_coins4 = "pp_iap_coins4";
        public static string Keypp_iap_coins5 = "pp_iap_coins5";
        public static string Keypp_iap_coins6 = "pp_iap_coins6";
        public static string Keypp_iap_initialPack = "pp_iap_initialPack";
        public static string Keypp_iap_specialPack = "pp_iap_specialPack";
        public static string Keypp_iap_startedPack = "pp_iap_startedPack";
    }

    public partial class ProductInAppTable : TableBase
    {
        public ProductInAppTable(Func<string, RowBase> rowFactory) : base(ProductInAppSchema.TableName, KeyType.String, ProductSchema.TableName, rowFactory)
        {
            // Every field here is a plain value with a null referenced table. realPrice is the
            // only Float, matching the float getter.
            m_fields = new Dictionary<string, FieldBase> {
                { ProductInAppSchema.FieldamazonId , new FieldBase(ProductInAppSchema.FieldamazonId , FieldType.String, false, null) },
                { ProductInAppSchema.FieldandroidId , new FieldBase(ProductInAppSchema.FieldandroidId , FieldType.String, false, null) },
                { ProductInAppSchema.FieldcurrencySymbol , new FieldBase(ProductInAppSchema.FieldcurrencySymbol , FieldType.String, false, null) },
                { ProductInAppSchema.FieldiOSId , new FieldBase(ProductInAppSchema.FieldiOSId , FieldType.String, false, null) },
                { ProductInAppSchema.FieldrealPrice , new FieldBase(ProductInAppSchema.FieldrealPrice , FieldType.Float, false, null) }
            };
        }
        
        public ProductInApp GetByKey(string key)
        {
            return m_data[key] as ProductInApp;
        }
        
        public bool TryGetByKey(string key, out ProductInApp row)
        {
            row = null;
            if (m_data.ContainsKey(key))
            {
                row = m_data[key] as ProductInApp;
                return (row != null);
            }
            return false;
        }
        
        public Dictionary<string, ProductInApp> GetRows()
        {
            return m_data.ToDictionary(entry => entry.Key, entry => (ProductInApp)entry.Value);
        }
    }
}
