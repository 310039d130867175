/*
 * Declares the CellLayerConfig table to TableBase and gives typed access to its stored rows,
 * casting each one to CellLayerConfig.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using GameDBLibrary;
using GameDBHelpers;


namespace ZalvaNex
{
    public class CellLayerConfigTable : TableBase
    {
        /// <summary>
        /// Passes KeyType.None and no linked table name, where CellLayerTable passes
        /// KeyType.Dictionary and "Cell".
        /// </summary>
        public CellLayerConfigTable(System.Func<string, RowBase> rowFactory) : base(CellLayerConfigSchema.TableName, KeyType.None, null, rowFactory)
        {
               // The layers field is a Reference to the Layer table, and its true flag matches
               // CellLayerConfig reading the value as a list.
               m_fields = new Dictionary<System.String,FieldBase>() {
            { CellLayerConfigSchema.Fieldlayers, new FieldBase(CellLayerConfigSchema.Fieldlayers, FieldType.Reference, true, "Layer") },
        };
           }
        
        public CellLayerConfig GetByKey(string key) { return this.m_data[key] as CellLayerConfig; }
        
        public bool TryGetByKey(string key, out CellLayerConfig row) {
            row = null;
        // Checks ContainsKey first, so a missing key returns false instead of reaching the
        // indexer; a row of another type also returns false through the as cast.
        if (m_data.ContainsKey(key)) {
            row = this.m_data[key] as CellLayerConfig;
            return row != null;
        }
        return false;
    }
    
    public Dictionary<string, CellLayerConfig> GetRows() {
     return this.m_data.ToDictionary(entry => entry.Key, entry => (CellLayerConfig)entry.Value);
    }
    }
    
}
