/*
 * Names the TileDestroyVerticalLine table, its three Float columns and two row keys; the column
 * strings equal those in TileDestroyLineSchema.
 */
namespace ZalvaNex {
    public static class TileDestroyVerticalLineSchema {
        public static string TableName = "TileDestroyVerticalLine";
        public static string Fielddamage = "damage";
        public static string Fielddelay = "delay";
        public static string Fieldrange = "range";
        public static string KeyTileDestroyVerticalLine = "TileDestroyVerticalLine";
        public static string KeyTileDestroyVerticalLinePowerUp = "TileDestroyVerticalLinePowerUp";
    }
}
