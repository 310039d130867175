/*
 * Names the Tier table and its four row keys; Tier rows hold only a key, with no field accessors.
 */
namespace ZalvaNex {
    
    public static class TierSchema {
        
        public static string TableName = "Tier";

        public static string KeyTier01 = "Tier01";

        public static string KeyTier02 = "Tier02";

        public static string KeyTier03 = "Tier03";

        public static string KeyTier04 = "Tier04";
    }
}
