/*
 * Wraps one ContinueSets row, resolving its continueProductList to Product rows and its minLevel
 * to a Level row through the shared GameDB, alongside accessors for the raw keys.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using GameDBLibrary;
using GameDBHelpers;


namespace ZalvaNex
{
    public class ContinueSets : RowBase
    {
    GameDB m_gameDB;
        
        public ContinueSets(string key, GameDB gameDB) : base(key)
        {
            m_gameDB = gameDB;
        }
        
        /// <summary>
        /// The stored value must be a List&lt;object&gt;; any other value becomes null through the
        /// as cast, and Select then throws ArgumentNullException.
        /// </summary>
        public System.Collections.Generic.List<System.String> continueProductListKeyVal { get { return (GetValue(ContinueSetsSchema.FieldcontinueProductList) as System.Collections.Generic.List<System.Object>).Select((objVal) => (System.String)(Convert.ChangeType(objVal, typeof(System.String)))).ToList(); } }
        public System.Collections.Generic.List<Product> continueProductListVal { get { return continueProductListKeyVal.Select((key) => key == null ? null : m_gameDB.ProductTable.GetByKey(key)).ToList(); } }
        public System.String minLevelKeyVal { get { return (System.String)(Convert.ChangeType(GetValue(ContinueSetsSchema.FieldminLevel), typeof(System.String))); } }
        /// <summary>
        /// Reads and converts the field up to twice: a null key gives null, and any other key goes
        /// to LevelTable.GetByKey.
        /// </summary>
        public Level minLevelVal { get { return ((System.String)(Convert.ChangeType(GetValue(ContinueSetsSchema.FieldminLevel), typeof(System.String))) == null) ? null : m_gameDB.LevelTable.GetByKey((System.String)(Convert.ChangeType(GetValue(ContinueSetsSchema.FieldminLevel), typeof(System.String)))); } }
    }
}
