/*
 * Names the MissionTokenType table and its four row keys. It has no Field constants because the
 * table declares no columns.
 */
namespace ZalvaNex {
    public static class MissionTokenTypeSchema {
        public static string TableName = "MissionTokenType";
        public static string Keylayer = "layer";
        public static string Keylevel = "level";
        public static string Keystar = "star";
        public static string Keytile = "tile";
    }    
}
