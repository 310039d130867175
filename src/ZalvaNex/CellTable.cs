/*
 * Registers the Cell table with two path fields and an enum-typed type field, and offers the same
 * typed lookups as the other tables in this namespace.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using GameDBLibrary;
using GameDBHelpers;


namespace ZalvaNex
{
    public class CellTable : TableBase
    {
        public CellTable(System.Func<string, RowBase> rowFactory) : base(CellSchema.TableName, KeyType.None, null, rowFactory)
        {
               // The type field is an Enum over Priravex.QUASALOR.CellType, so stored values must name
               // members of that enum; both paths are plain strings.
               m_fields = new Dictionary<System.String,FieldBase>() {
            { CellSchema.FieldresourcePath, new FieldBase(CellSchema.FieldresourcePath, FieldType.String, false, null) },
            { CellSchema.FieldthumbnailPath, new FieldBase(CellSchema.FieldthumbnailPath, FieldType.String, false, null) },
            { CellSchema.Fieldtype, new FieldBase(CellSchema.Fieldtype, FieldType.Enum, false, typeof(Priravex.QUASALOR.CellType)) },
        };
           }
        
        /// <summary>
        /// Returns null rather than throwing when the stored row is not a Cell, because of the as
        /// cast.
        /// </summary>
        public Cell GetByKey(string key) { return this.m_data[key] as Cell; }
        
        public bool TryGetByKey(string key, out Cell row) {
            row = null;
        if (m_data.ContainsKey(key)) {
            row = this.m_data[key] as Cell;
            return row != null;
        }
        return false;
    }
    
    public Dictionary<string, Cell> GetRows() {
     // Casts every value with a hard cast, so a stored row of another type throws
     // InvalidCastException here, where TryGetByKey would return false.
     return this.m_data.ToDictionary(entry => entry.Key, entry => (Cell)entry.Value);
    }
    }
    
}
