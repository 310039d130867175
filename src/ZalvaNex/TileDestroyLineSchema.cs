/*
 * Names the TileDestroyLine table, its damage, delay and range columns, and two row keys.
 */
namespace ZalvaNex {
    public static class TileDestroyLineSchema {
        public static string TableName = "TileDestroyLine";
        public static string Fielddamage = "damage";
        public static string Fielddelay = "delay";
        public static string Fieldrange = "range";
        /// <summary>
        /// This row key repeats the table name.
        /// </summary>
        public static string KeyTileDestroyLine = "TileDestroyLine";
        public static string KeyTileDestroyLinePowerUp = "TileDestroyLinePowerUp";
    }
}
