/*
 * Registers the Character table as keyless, with three String fields, and gives typed access to
 * its rows as Character objects.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using GameDBLibrary;
using GameDBHelpers;


namespace ZalvaNex
{
    public class CharacterTable : TableBase
    {
        public CharacterTable(System.Func<string, RowBase> rowFactory) : base(CharacterSchema.TableName, KeyType.None, null, rowFactory)
        {
               // Each field entry is keyed by the same schema string that is passed to FieldBase,
               // so the dictionary key and the field's own name stay equal.
               m_fields = new Dictionary<System.String,FieldBase>() {
            { CharacterSchema.FieldgameName, new FieldBase(CharacterSchema.FieldgameName, FieldType.String, false, null) },
            { CharacterSchema.FieldresourcePath, new FieldBase(CharacterSchema.FieldresourcePath, FieldType.String, false, null) },
            { CharacterSchema.FieldthumbnailPath, new FieldBase(CharacterSchema.FieldthumbnailPath, FieldType.String, false, null) },
        };
           }
        
        public Character GetByKey(string key) { return this.m_data[key] as Character; }
        
        public bool TryGetByKey(string key, out Character row) {
            row = null;
        if (m_data.ContainsKey(key)) {
            row = this.m_data[key] as Character;
            return row != null;
        }
        return false;
    }
    
    /// <summary>
    /// Builds a new dictionary on each call, so adding or removing entries in it leaves m_data
    /// unchanged.
    /// </summary>
    public Dictionary<string, Character> GetRows() {
     return this.m_data.ToDictionary(entry => entry.Key, entry => (Character)entry.Value);
    }
    }
    
}
