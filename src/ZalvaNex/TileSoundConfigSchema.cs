/*
 * Names the TileSoundConfig table, its ten trigger columns and its three known row keys as
 * strings. TileSoundConfigTable uses them to register columns and TileSoundConfig uses them to
 * read values.
 */
using GameDBLibrary;


namespace ZalvaNex
{
    public static class TileSoundConfigSchema
    {
        public static string TableName = "TileSoundConfig";
        public static string FieldattachTrigger = "attachTrigger";
        public static string FieldbounceTrigger = "bounceTrigger";
        public static string FieldcollectTrigger = "collectTrigger";
        public static string FielddamageTrigger = "damageTrigger";
        public static string FielddestroyTrigger = "destroyTrigger";
        public static string FielddetachTrigger = "detachTrigger";
        public static string FieldfallTrigger = "fallTrigger";
        public static string FieldmatchedTrigger = "matchedTrigger";
        public static string FieldperfectCollectTrigger = "perfectCollectTrigger";
        public static string FieldwallBounceTrigger = "wallBounceTrigger";
        /// <summary>
        /// TileTable registers a Tile's soundConfig as a Reference to this table, so that column
        /// holds a row key such as these.
        /// </summary>
        public static string KeyDefaultConfig = "DefaultConfig";
        public static string KeyTileAddMoves = "TileAddMoves";
        public static string KeyTileRescue = "TileRescue";
    }
}
