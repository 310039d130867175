/*
 * Registers the CharacterAnimation table with five plain string fields and provides typed lookups
 * over its rows.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using GameDBLibrary;
using GameDBHelpers;


namespace ZalvaNex
{
    public class CharacterAnimationTable : TableBase
    {
        /// <summary>
        /// Passes KeyType.Dictionary with the Character table name, the same pattern CellLayerTable
        /// uses with Cell; its only listed key, CharacterDefault, also appears in CharacterSchema.
        /// </summary>
        public CharacterAnimationTable(System.Func<string, RowBase> rowFactory) : base(CharacterAnimationSchema.TableName, KeyType.Dictionary, "Character", rowFactory)
        {
               // All five fields are String, with the flag set to false and no reference target,
               // matching the single-value string accessors in CharacterAnimation.
               m_fields = new Dictionary<System.String,FieldBase>() {
            { CharacterAnimationSchema.FieldlevelCompleted, new FieldBase(CharacterAnimationSchema.FieldlevelCompleted, FieldType.String, false, null) },
            { CharacterAnimationSchema.FieldlevelFailed, new FieldBase(CharacterAnimationSchema.FieldlevelFailed, FieldType.String, false, null) },
            { CharacterAnimationSchema.Fieldmove, new FieldBase(CharacterAnimationSchema.Fieldmove, FieldType.String, false, null) },
            { CharacterAnimationSchema.FieldmoveFailed, new FieldBase(CharacterAnimationSchema.FieldmoveFailed, FieldType.String, false, null) },
            { CharacterAnimationSchema.FieldmoveSuccess, new FieldBase(CharacterAnimationSchema.FieldmoveSuccess, FieldType.String, false, null) },
        };
           }
        
        public CharacterAnimation GetByKey(string key) { return this.m_data[key] as CharacterAnimation; }
        
        public bool TryGetByKey(string key, out CharacterAnimation row) {
            row = null;
        // ContainsKey guards the indexer, so a missing key yields false and row is left null.
        if (m_data.ContainsKey(key)) {
            row = this.m_data[key] as CharacterAnimation;
            return row != null;
        }
        return false;
    }
    
    public Dictionary<string, CharacterAnimation> GetRows() {
     return this.m_data.ToDictionary(entry => entry.Key, entry => (CharacterAnimation)entry.Value);
    }
    }
    
}
