/*
 * Registers the Direction table as keyless with a Vector2 field and a Float field, and offers
 * typed lookups over its rows.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using GameDBLibrary;
using GameDBHelpers;


namespace ZalvaNex
{
    public class DirectionTable : TableBase
    {
        public DirectionTable(System.Func<string, RowBase> rowFactory) : base(DirectionSchema.TableName, KeyType.None, null, rowFactory)
        {
               // FieldType.Vector2 and FieldType.Float line up with Direction casting to
               // GameDBLibrary.Vector2 and converting to System.Single.
               m_fields = new Dictionary<System.String,FieldBase>() {
            { DirectionSchema.Fielddirection, new FieldBase(DirectionSchema.Fielddirection, FieldType.Vector2, false, null) },
            { DirectionSchema.FielddirectionAngle, new FieldBase(DirectionSchema.FielddirectionAngle, FieldType.Float, false, null) },
        };
           }
        
        public Direction GetByKey(string key) { return this.m_data[key] as Direction; }
        
        public bool TryGetByKey(string key, out Direction row) {
            row = null;
        if (m_data.ContainsKey(key)) {
            row = this.m_data[key] as Direction;
            // Returns false also when the entry exists but is not a Direction, since as yields
            // null.
            return row != null;
        }
        return false;
    }
    
    public Dictionary<string, Direction> GetRows() {
     return this.m_data.ToDictionary(entry => entry.Key, entry => (Direction)entry.Value);
    }
    }
    
}
