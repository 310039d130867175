/*
 * Registers the CellLayer table and its list of Layer references with TableBase, and returns its
 * stored rows as CellLayer objects.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using GameDBLibrary;
using GameDBHelpers;


namespace ZalvaNex
{
    public class CellLayerTable : TableBase
    {
        /// <summary>
        /// Unlike the keyless tables in this namespace, this one passes KeyType.Dictionary together
        /// with the Cell table name.
        /// </summary>
        public CellLayerTable(System.Func<string, RowBase> rowFactory) : base(CellLayerSchema.TableName, KeyType.Dictionary, "Cell", rowFactory)
        {
               m_fields = new Dictionary<System.String,FieldBase>() {
            { CellLayerSchema.Fieldlayers, new FieldBase(CellLayerSchema.Fieldlayers, FieldType.Reference, true, "Layer") },
        };
           }
        
        /// <summary>
        /// Indexes m_data without a ContainsKey check, so callers unsure whether a key exists
        /// should use TryGetByKey.
        /// </summary>
        public CellLayer GetByKey(string key) { return this.m_data[key] as CellLayer; }
        
        public bool TryGetByKey(string key, out CellLayer row) {
            row = null;
        if (m_data.ContainsKey(key)) {
            row = this.m_data[key] as CellLayer;
            return row != null;
        }
        return false;
    }
    
    public Dictionary<string, CellLayer> GetRows() {
     return this.m_data.ToDictionary(entry => entry.Key, entry => (CellLayer)entry.Value);
    }
    }
    
}
