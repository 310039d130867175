/*
 * Names the CharacterAnimation table, the five animation fields that CharacterAnimation reads, and
 * one row key.
 */
using System;
using GameDBLibrary;
using GameDBHelpers;


namespace ZalvaNex
{
    public static class CharacterAnimationSchema
    {
    
        public static System.String TableName = "CharacterAnimation";
        
        public static System.String FieldlevelCompleted = "levelCompleted";
        public static System.String FieldlevelFailed = "levelFailed";
        public static System.String Fieldmove = "move";
        public static System.String FieldmoveFailed = "moveFailed";
        public static System.String FieldmoveSuccess = "moveSuccess";
        
        /// <summary>
        /// This is the same string as CharacterSchema.KeyCharacterDefault, so one key can address
        /// matching rows in both tables.
        /// </summary>
        public static System.String KeyCharacterDefault = "CharacterDefault";
    }
}
