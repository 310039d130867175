/*
 * Names the Character table, its gameName, resourcePath and thumbnailPath fields, and the
 * CharacterDefault row key used in CharacterTable lookups.
 */
using System;
using GameDBLibrary;
using GameDBHelpers;


namespace ZalvaNex
{
    public static class CharacterSchema
    {
    
        public static System.String TableName = "Character";
        
        public static System.String FieldgameName = "gameName";
        public static System.String FieldresourcePath = "resourcePath";
        public static System.String FieldthumbnailPath = "thumbnailPath";
        
        public static System.String KeyCharacterDefault = "CharacterDefault";
    }
}
