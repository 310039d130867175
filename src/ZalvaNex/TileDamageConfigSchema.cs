/*
 * Names the TileDamageConfig table, its four columns and seven row keys as strings;
 * TileDamageConfigTable reads TableName and the Field constants when it builds its column map.
 */
namespace ZalvaNex {
    public static class TileDamageConfigSchema {
        public static string TableName = "TileDamageConfig";
        public static string FieldbyIsolatedMatch = "byIsolatedMatch";
        public static string FieldbyMatch = "byMatch";
        public static string FieldbyPowerUps = "byPowerUps";
        public static string FieldbySpecials = "bySpecials";
        /// <summary>
        /// Row key names: they pick out rows rather than columns, and the table class does not
        /// reference them.
        /// </summary>
        public static string KeyDamagedByAll = "DamagedByAll";
        public static string KeyDamagedByIsolated = "DamagedByIsolated";
        public static string KeyDamagedByMatch = "DamagedByMatch";
        public static string KeyDamagedByPowerUp = "DamagedByPowerUp";
        public static string KeyDamagedBySpecial = "DamagedBySpecial";
        public static string KeyRescueTileDamage = "RescueTileDamage";
        public static string KeySpecialTileDamage = "SpecialTileDamage";
    }
}
