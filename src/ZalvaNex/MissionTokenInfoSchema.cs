/*
 * Names the MissionTokenInfo table, the two columns that MissionTokenInfo and its table read, and
 * five row keys. As mutable statics, reassigning one changes every later lookup.
 */
namespace ZalvaNex {
    public static class MissionTokenInfoSchema {
        public static string TableName = "MissionTokenInfo";
        public static string FieldtileColor = "tileColor";
        public static string FieldtileType = "tileType";
        public static string KeyblueTile = "blueTile";
        public static string KeyBombTile = "BombTile";
        public static string KeygreenTile = "greenTile";
        public static string KeyredTile = "redTile";
        public static string KeyyellowTile = "yellowTile";
    }    
}
