/*
 * Names the Cell table, its resourcePath, thumbnailPath and type fields, and three row keys, for
 * CellTable and for callers that look Cell rows up by key.
 */
using System;
using GameDBLibrary;
using GameDBHelpers;


namespace ZalvaNex
{
    public static class CellSchema
    {
    
        public static System.String TableName = "Cell";
        
        public static System.String FieldresourcePath = "resourcePath";
        public static System.String FieldthumbnailPath = "thumbnailPath";
        public static System.String Fieldtype = "type";
        
        public static System.String KeyCellCeil = "CellCeil";
        public static System.String KeyCellDefault = "CellDefault";
        public static System.String KeyCellNonAttachable = "CellNonAttachable";
    }
}
