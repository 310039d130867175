/*
 * Holds the Tile table's name, column names and row keys as strings, so TileTable can register its
 * columns and other code can look up rows without typing the raw text. Each value is the member's
 * name with its Field or Key prefix removed. For example, Fieldcolor holds "color" and KeyTileRed
 * holds "TileRed". The members are public static fields rather than const or readonly. An
 * assignment to one anywhere therefore changes the string that every later registration or lookup
 * uses.
 */
using GameDBLibrary;


namespace ZalvaNex
{
    public static class TileSchema
    {
        /// <summary>
        /// TileTable passes this to TableBase as the table's name.
        /// </summary>
        public static string TableName = "Tile";
        /// <summary>
        /// Each Field name below is the key under which TileTable's constructor registers a column.
        /// There are fourteen, one entry for each. Renaming a value here renames the column
        /// TileTable declares.
        /// </summary>
        public static string Fieldcolor = "color";
        /// <summary>
        /// damageConfig, effectConfigId, shapeId, soundConfig, thumbnail and tileMatchConfig are
        /// registered as Reference columns. They point at TileDamageConfig, TileEffectConfig,
        /// Shape, TileSoundConfig, Thumbnail and TileMatchConfig, in that order.
        /// </summary>
        public static string FielddamageConfig = "damageConfig";
        public static string FieldeffectConfigId = "effectConfigId";
        /// <summary>
        /// health, score and velocityModifier are registered as Integer, the two isDetachable
        /// columns as Boolean and resourcePath as String. color and type are registered as Enum
        /// columns typed by Priravex.QUASALOR.TileColor and TileType.
        /// </summary>
        public static string Fieldhealth = "health";
        public static string FieldisDetachable = "isDetachable";
        public static string FieldisDetachableByIsland = "isDetachableByIsland";
        public static string FieldresourcePath = "resourcePath";
        public static string FieldshapeId = "shapeId";
        public static string Fieldscore = "score";
        public static string FieldsoundConfig = "soundConfig";
        public static string Fieldthumbnail = "thumbnail";
        public static string FieldtileMatchConfig = "tileMatchConfig";
        public static string Fieldtype = "type";
        public static string FieldvelocityModifier = "velocityModifier";
        /// <summary>
        /// Row keys start here. Each is a string for TileTable.GetByKey or TryGetByKey, for example
        /// TileTable.GetByKey(TileSchema.KeyTileRed). Only TryGetByKey copes with a key that has no
        /// row in the loaded data.
        /// </summary>
        public static string KeyTileAddMoves1 = "TileAddMoves1";
        public static string KeyTileBlocker = "TileBlocker";
        public static string KeyTileBlue = "TileBlue";
        public static string KeyTileBlueButterfly = "TileBlueButterfly";
        public static string KeyTileDestroyableBlocker = "TileDestroyableBlocker";
        /// <summary>
        /// The four directions (East, SouthEast, SouthWest, West) each have a plain key and a
        /// Rotate key, eight keys in all.
        /// </summary>
        public static string KeyTileDestroyDirectionalLineEast = "TileDestroyDirectionalLineEast";
        public static string KeyTileDestroyDirectionalLineEastRotate = "TileDestroyDirectionalLineEastRotate";
        public static string KeyTileDestroyDirectionalLineSouthEast = "TileDestroyDirectionalLineSouthEast";
        public static string KeyTileDestroyDirectionalLineSouthEastRotate = "TileDestroyDirectionalLineSouthEastRotate";
        public static string KeyTileDestroyDirectionalLineSouthWest = "TileDestroyDirectionalLineSouthWest";
        public static string KeyTileDestroyDirectionalLineSouthWestRotate = "TileDestroyDirectionalLineSouthWestRotate";

        public static string KeyTileDestroyDirectionalLineWest = "TileDestroyDirectionalLineWest";
        public static string KeyTileDestroyDirectionalLineWestRotate = "TileDestroyDirectionalLineWestRotate";
        /// <summary>
        /// DestroyLine and DestroyVerticalLine each pair a plain key with a PowerUp key, and the
        /// explosive tile pairs Default with PowerUp.
        /// </summary>
        public static string KeyTileDestroyLine = "TileDestroyLine";
        public static string KeyTileDestroyLinePowerUp = "TileDestroyLinePowerUp";
        public static string KeyTileDestroyVerticalLine = "TileDestroyVerticalLine";
        public static string KeyTileDestroyVerticalLinePowerUp = "TileDestroyVerticalLinePowerUp";
        public static string KeyTileExplosiveDefault = "TileExplosiveDefault";
        public static string KeyTileExplosivePowerUp = "TileExplosivePowerUp";
        /// <summary>
        /// The five colours (Blue, Green, Purple, Red, Yellow) each have a plain key and a
        /// Butterfly key, ten in all.
        /// </summary>
        public static string KeyTileGreen = "TileGreen";
        public static string KeyTileGreenButterfly = "TileGreenButterfly";
        public static string KeyTileMimeticV2 = "TileMimeticV2";
        public static string KeyTilePurple = "TilePurple";
        public static string KeyTilePurpleButterfly = "TilePurpleButterfly";
        public static string KeyTileRed = "TileRed";
        public static string KeyTileRedButterfly = "TileRedButterfly";
        /// <summary>
        /// The Rescue keys run from here to Yakitori. Each value matches its member name character
        /// for character, lowercase letters included, as in TileRescuepate.
        /// </summary>
        public static string KeyTileRescue2 = "TileRescue2";
        public static string KeyTileRescueBullabesa = "TileRescueBullabesa";
        public static string KeyTileRescueCaldodeRes = "TileRescueCaldodeRes";
        public static string KeyTileRescueCaprese = "TileRescueCaprese";
        public static string KeyTileRescueCarbon = "TileRescueCarbon";
        public static string KeyTileRescueCarciofi = "TileRescueCarciofi";
        public static string KeyTileRescueDefault = "TileRescueDefault";
        public static string KeyTileRescueEmpanada = "TileRescueEmpanada";
        public static string KeyTileRescueFrigoles = "TileRescueFrigoles";
        public static string KeyTileRescueGazpacho = "TileRescueGazpacho";
        public static string KeyTileRescueLasagneMeat = "TileRescueLasagneMeat";
        public static string KeyTileRescueMacaron = "TileRescueMacaron";
        public static string KeyTileRescueMagret = "TileRescueMagret";
        public static string KeyTileRescueMochi = "TileRescueMochi";
        public static string KeyTileRescueOkonomiyaki = "TileRescueOkonomiyaki";
        public static string KeyTileRescuePaella = "TileRescuePaella";
        public static string KeyTileRescuePanDeMuerto = "TileRescuePanDeMuerto";
        public static string KeyTileRescuepate = "TileRescuepate";
        public static string KeyTileRescuePizza = "TileRescuePizza";
        public static string KeyTileRescuePlaque = "TileRescuePlaque";
        public static string KeyTileRescueQuiche = "TileRescueQuiche";
        public static string KeyTileRescueRamen = "TileRescueRamen";
        public static string KeyTileRescueRatatouille = "TileRescueRatatouille";
        public static string KeyTileRescueSardinas = "TileRescueSardinas";
        public static string KeyTileRescueSushi = "TileRescueSushi";
        public static string KeyTileRescueTacos = "TileRescueTacos";
        public static string KeyTileRescueTalla = "TileRescueTalla";
        public static string KeyTileRescueTamal = "TileRescueTamal";
        public static string KeyTileRescueTempura = "TileRescueTempura";
        public static string KeyTileRescueTiramisu = "TileRescueTiramisu";
        public static string KeyTileRescueTorrija = "TileRescueTorrija";
        public static string KeyTileRescueTortilla = "TileRescueTortilla";
        public static string KeyTileRescueYakitori = "TileRescueYakitori";
        /// <summary>
        /// Three numbered keys, TileTest1 to TileTest3, looked up like any other row key.
        /// </summary>
        public static string KeyTileTest1 = "TileTest1";
        public static string KeyTileTest2 = "TileTest2";
        public static string KeyTileTest3 = "TileTest3";
        public static string KeyTileYellow = "TileYellow";
        public static string KeyTileYellowButterfly = "TileYellowButterfly";
    }
}
