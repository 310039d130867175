/*
 * Holds the string names for the CellLayer table: the table name that CellLayerTable registers,
 * the layers field its rows read, and three expected row keys.
 */
using System;
using GameDBLibrary;
using GameDBHelpers;


namespace ZalvaNex
{
    public static class CellLayerSchema
    {
    
        public static System.String TableName = "CellLayer";
        
        public static System.String Fieldlayers = "layers";
        
        public static System.String KeyCellHidden = "CellHidden";
        public static System.String KeyCellHook = "CellHook";
        public static System.String KeyCellHiddenHook = "CellHiddenHook";
    }
}
