/*
 * Names the CellLayerConfig table, its single layers field, and the row keys that code can pass to
 * CellLayerConfigTable.GetByKey.
 */
using System;
using GameDBLibrary;
using GameDBHelpers;


namespace ZalvaNex
{
    public static class CellLayerConfigSchema
    {
    
        public static System.String TableName = "CellLayerConfig";
        
        public static System.String Fieldlayers = "layers";
        
        /// <summary>
        /// Each Key constant must match a row key present in the loaded data, or GetByKey finds no
        /// row for it.
        /// </summary>
        public static System.String KeyCountDownLayer = "CountDownLayer";
        public static System.String KeyHiddenCountDownLayer = "HiddenCountDownLayer";
        public static System.String KeyHiddenHookLayer = "HiddenHookLayer";
        public static System.String KeyHiddenLayer = "HiddenLayer";
        public static System.String KeyHookLayer = "HookLayer";
    }
}
