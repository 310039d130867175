/*
 * Names the PlayerBooster table and its four columns, which PlayerBooster reads and
 * PlayerBoosterTable registers. It lists no row keys.
 */
namespace ZalvaNex {
    public static class PlayerBoosterSchema {
        public static string TableName = "PlayerBooster";
        public static string Fieldamount = "amount";
        public static string FieldboosterId = "boosterId";
        public static string FieldisUnlocked = "isUnlocked";
        public static string FieldplayerId = "playerId";
    }    
}
