/*
 * Names the ContinueSets table, its product list and minimum level fields, and five numbered set
 * keys.
 */
using System;
using GameDBLibrary;
using GameDBHelpers;


namespace ZalvaNex
{
    public static class ContinueSetsSchema
    {
    
        public static System.String TableName = "ContinueSets";
        
        public static System.String FieldcontinueProductList = "continueProductList";
        public static System.String FieldminLevel = "minLevel";
        
        /// <summary>
        /// The keys run from continueSet01 to continueSet05 with two-digit suffixes, and a key
        /// built from a number must match this exact spelling.
        /// </summary>
        public static System.String KeycontinueSet01 = "continueSet01";
        public static System.String KeycontinueSet02 = "continueSet02";
        public static System.String KeycontinueSet03 = "continueSet03";
        public static System.String KeycontinueSet04 = "continueSet04";
        public static System.String KeycontinueSet05 = "continueSet05";
    }
}
