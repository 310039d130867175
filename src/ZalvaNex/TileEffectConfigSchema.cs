/*
 * Names the TileEffectConfig table, its nine Effect-link columns and 34 row keys.
 * TileEffectConfigTable registers the Field constants as columns, and TileEffectConfig passes the
 * same constants to GetValue, so both places use one string per column through these fields. Every
 * Key value except TileEffectConfigDefault ends in EC.
 */
namespace ZalvaNex {
    public static class TileEffectConfigSchema {
        public static string TableName = "TileEffectConfig";
        public static string FieldattachEffectId = "attachEffectId";
        public static string FieldcollectEffectId = "collectEffectId";
        public static string FielddamageEffectId = "damageEffectId";
        public static string FielddestroyEffectId = "destroyEffectId";
        public static string FielddetachEffectId = "detachEffectId";
        /// <summary>
        /// Unlike its neighbours this column name has no EffectId suffix, yet it too is declared as
        /// a Link to Effect.
        /// </summary>
        public static string FieldlateralCollision = "lateralCollision";
        public static string FieldmatchedEffectId = "matchedEffectId";
        public static string FieldnearbyMatchedEffectId = "nearbyMatchedEffectId";
        public static string FieldscoreEffectId = "scoreEffectId";
        /// <summary>
        /// Each Key value equals the constant's name without the Key prefix; a lookup by key uses
        /// the string value, not the C# name.
        /// </summary>
        public static string KeyTileAddMoveEC = "TileAddMoveEC";
        public static string KeyTileBlockerEC = "TileBlockerEC";
        public static string KeyTileBlueButterflyEC = "TileBlueButterflyEC";
        public static string KeyTileBlueEC = "TileBlueEC";
        public static string KeyTileBombPowerUpEC = "TileBombPowerUpEC";
        public static string KeyTileCarbonEC = "TileCarbonEC";
        public static string KeyTileDestroyableBlockerEC = "TileDestroyableBlockerEC";
        public static string KeyTileDestroyDirectionalEC = "TileDestroyDirectionalEC";
        public static string KeyTileDestroyLineEC = "TileDestroyLineEC";
        public static string KeyTileDestroyLineFireEC = "TileDestroyLineFireEC";
        public static string KeyTileDestroyVerticalLineEC = "TileDestroyVerticalLineEC";
        /// <summary>
        /// The one row key here without the EC suffix.
        /// </summary>
        public static string KeyTileEffectConfigDefault = "TileEffectConfigDefault";
        public static string KeyTileExplosiveEC = "TileExplosiveEC";
        public static string KeyTileGreenButterflyEC = "TileGreenButterflyEC";
        public static string KeyTIleGreenEC = "TIleGreenEC";
        public static string KeyTileMimicEC = "TileMimicEC";
        public static string KeyTilePurpleButterflyEC = "TilePurpleButterflyEC";
        public static string KeyTilePurpleEC = "TilePurpleEC";
        public static string KeyTileRedButterflyEC = "TileRedButterflyEC";
        public static string KeyTileRedEC = "TileRedEC";
        public static string KeyTileRescue1EC = "TileRescue1EC";
        public static string KeyTileRescue2EC = "TileRescue2EC";
        public static string KeyTileRescue3EC = "TileRescue3EC";
        public static string KeyTileRescue5EC = "TileRescue5EC";
        public static string KeyTileRescue6EC = "TileRescue6EC";
        public static string KeyTileRescue7EC = "TileRescue7EC";
        public static string KeyTileRescue8EC = "TileRescue8EC";
        public static string KeyTileRescuebullabesaEC = "TileRescuebullabesaEC";
        public static string KeyTileRescueEC = "TileRescueEC";
        public static string KeyTileRescueQuicheEC = "TileRescueQuicheEC";
        public static string KeyTileRescueRatatouilleEC = "TileRescueRatatouilleEC";
        public static string KeyTileRescueRecipeEC = "TileRescueRecipeEC";
        public static string KeyTileYellowButterflyEC = "TileYellowButterflyEC";
        public static string KeyTileYellowEC = "TileYellowEC";
    }
}
