/*
 * Names the Direction table, its vector and angle fields, and six compass row keys for
 * DirectionTable lookups.
 */
using System;
using GameDBLibrary;
using GameDBHelpers;


namespace ZalvaNex
{
    public static class DirectionSchema
    {
    
        public static System.String TableName = "Direction";
        
        public static System.String Fielddirection = "direction";
        public static System.String FielddirectionAngle = "directionAngle";
        
        /// <summary>
        /// Six keys are listed, East, West and the four diagonals, with no North or South key.
        /// </summary>
        public static System.String KeyEast = "East";
        public static System.String KeyNorthEast = "NorthEast";
        public static System.String KeyNorthWest = "NorthWest";
        public static System.String KeySouthEast = "SouthEast";
        public static System.String KeySouthWest = "SouthWest";
        public static System.String KeyWest = "West";
    }
}
