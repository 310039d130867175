/*
 * Registers the ContinueSets table with a list reference to Product and a single reference to
 * Level, and gives typed row lookups.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using GameDBLibrary;
using GameDBHelpers;


namespace ZalvaNex
{
    public class ContinueSetsTable : TableBase
    {
        public ContinueSetsTable(System.Func<string, RowBase> rowFactory) : base(ContinueSetsSchema.TableName, KeyType.None, null, rowFactory)
        {
               // The true flag on continueProductList and the false flag on minLevel match
               // ContinueSets reading the first as a list and the second as a single key.
               m_fields = new Dictionary<System.String,FieldBase>() {
            { ContinueSetsSchema.FieldcontinueProductList, new FieldBase(ContinueSetsSchema.FieldcontinueProductList, FieldType.Reference, true, "Product") },
            { ContinueSetsSchema.FieldminLevel, new FieldBase(ContinueSetsSchema.FieldminLevel, FieldType.Reference, false, "Level") },
        };
           }
        
        /// <summary>
        /// Does no ContainsKey check before indexing m_data; TryGetByKey is the checked path.
        /// </summary>
        public ContinueSets GetByKey(string key) { return this.m_data[key] as ContinueSets; }
        
        public bool TryGetByKey(string key, out ContinueSets row) {
            row = null;
        if (m_data.ContainsKey(key)) {
            row = this.m_data[key] as ContinueSets;
            return row != null;
        }
        return false;
    }
    
    public Dictionary<string, ContinueSets> GetRows() {
     return this.m_data.ToDictionary(entry => entry.Key, entry => (ContinueSets)entry.Value);
    }
    }
    
}
