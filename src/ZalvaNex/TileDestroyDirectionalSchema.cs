/*
 * Names the TileDestroyDirectional table and its five columns, which TileDestroyDirectionalTable
 * and the TileDestroyDirectional getters both use, and lists eight row keys.
 */
namespace ZalvaNex {
    public static class TileDestroyDirectionalSchema {
        public static string TableName = "TileDestroyDirectional";
        public static string FieldchangeDirection = "changeDirection";
        /// <summary>
        /// The same damage and delay strings appear in the line schemas; each table declares its
        /// own columns, and here damage is Int where the line tables use Float.
        /// </summary>
        public static string Fielddamage = "damage";
        public static string Fielddelay = "delay";
        /// <summary>
        /// Read back as a list of Direction keys, whereas initialDirection holds a single key.
        /// </summary>
        public static string Fielddirections = "directions";
        public static string FieldinitialDirection = "initialDirection";
        /// <summary>
        /// The row keys come in pairs: each LineX key has a matching LineXRotate key.
        /// </summary>
        public static string KeyTileDestroyDirectionalLineEast = "TileDestroyDirectionalLineEast";
        public static string KeyTileDestroyDirectionalLineEastRotate = "TileDestroyDirectionalLineEastRotate";
        public static string KeyTileDestroyDirectionalLineSouthEast = "TileDestroyDirectionalLineSouthEast";
        public static string KeyTileDestroyDirectionalLineSouthEastRotate = "TileDestroyDirectionalLineSouthEastRotate";
        public static string KeyTileDestroyDirectionalLineSouthWest = "TileDestroyDirectionalLineSouthWest";
        public static string KeyTileDestroyDirectionalLineSouthWestRotate = "TileDestroyDirectionalLineSouthWestRotate";
        public static string KeyTileDestroyDirectionalLineWest = "TileDestroyDirectionalLineWest";
        public static string KeyTileDestroyDirectionalLineWestRotate = "TileDestroyDirectionalLineWestRotate";
    }
}
