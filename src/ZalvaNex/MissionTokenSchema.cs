/*
 * Holds the MissionToken table name, its row keys and its three column names. MissionToken reads
 * the amount, info and type columns through the Field constants, and MissionTokenTable registers
 * the same three names. The fields are static but not readonly, so assigning one at runtime
 * changes every later lookup that uses it.
 */
namespace ZalvaNex {
    public static class MissionTokenSchema {
        public static string TableName = "MissionToken";
        /// <summary>
        /// Each Key constant is named Key followed by its exact string value, so a key can be
        /// referenced without spelling out the string.
        /// </summary>
        public static string KeyBlueTile_1000 = "BlueTile_1000";
        public static string KeyBlueTile_1500 = "BlueTile_1500";
        public static string KeyBlueTile_2000 = "BlueTile_2000";
        public static string KeyBlueTile_2500 = "BlueTile_2500";
        public static string KeyBlueTile_3000 = "BlueTile_3000";
        public static string KeyBlueTile_3500 = "BlueTile_3500";
        /// <summary>
        /// The keys run in text order, not numeric order: BlueTile_500 follows BlueTile_3500
        /// because the character 5 sorts after 3.
        /// </summary>
        public static string KeyBlueTile_500 = "BlueTile_500";
        public static string KeyBombTile_20 = "BombTile_20";
        public static string KeyBombTile_40 = "BombTile_40";
        public static string KeyBombTile_80 = "BombTile_80";
        public static string KeyGreenTile_1000 = "GreenTile_1000";
        public static string KeyGreenTile_1500 = "GreenTile_1500";
        public static string KeyGreenTile_2000 = "GreenTile_2000";
        public static string KeyGreenTile_2500 = "GreenTile_2500";
        public static string KeyGreenTile_3000 = "GreenTile_3000";
        public static string KeyGreenTile_3500 = "GreenTile_3500";
        public static string KeyGreenTile_500 = "GreenTile_500";
        public static string Keyhidden_30 = "hidden_30";
        public static string Keyhidden_50 = "hidden_50";
        public static string Keyhidden_70 = "hidden_70";
        public static string KeyLevel_12 = "Level_12";
        public static string KeyLevel_3 = "Level_3";
        public static string KeyLevel_6 = "Level_6";
        public static string KeyRedTile_1000 = "RedTile_1000";
        public static string KeyRedTile_1500 = "RedTile_1500";
        /// <summary>
        /// RedTile_20 falls between RedTile_1500 and RedTile_2000 by the same rule. Its 2 sorts
        /// after 1, and 20 is a prefix of 2000, so it comes before 2000.
        /// </summary>
        public static string KeyRedTile_20 = "RedTile_20";
        public static string KeyRedTile_2000 = "RedTile_2000";
        public static string KeyRedTile_2500 = "RedTile_2500";
        public static string KeyRedTile_3000 = "RedTile_3000";
        public static string KeyRedTile_3500 = "RedTile_3500";
        public static string KeyRedTile_500 = "RedTile_500";
        public static string KeyStar_15 = "Star_15";
        public static string KeyStar_30 = "Star_30";
        public static string KeyStar_50 = "Star_50";
        public static string KeyYellowTile_1000 = "YellowTile_1000";
        public static string KeyYellowTile_1500 = "YellowTile_1500";
        public static string KeyYellowTile_2000 = "YellowTile_2000";
        public static string KeyYellowTile_2500 = "YellowTile_2500";
        public static string KeyYellowTile_3000 = "YellowTile_3000";
        public static string KeyYellowTile_3500 = "YellowTile_3500";
        public static string KeyYellowTile_500 = "YellowTile_500";
        /// <summary>
        /// The column names come after the keys. These three strings are the same ones
        /// MissionTokenTable uses as its m_fields keys.
        /// </summary>
        public static string Fieldamount = "amount";
        public static string Fieldinfo = "info";
        public static string Fieldtype = "type";
    }    
}
