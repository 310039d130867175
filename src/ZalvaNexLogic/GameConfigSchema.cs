/*
 * Holds the string names shared by GameConfigTable and GameConfig: the table name handed to
 * TableBase, two Key constants and one Field constant per column. The table uses each Field
 * constant both as the m_fields key and as the FieldBase name. The row passes the same constant to
 * GetValue. A value here is therefore what links a column definition to its typed property.
 */
namespace ZalvaNexLogic
{
    using GameDBLibrary;

    public static class GameConfigSchema
    {
        /// <summary>
        /// GameConfigTable passes this to the TableBase constructor.
        /// </summary>
        public static string TableName = "GameConfig";
        /// <summary>
        /// Unlike the Field constants, the two Key constants are not registered as fields by
        /// GameConfigTable and are not read by GameConfig.
        /// </summary>
        public static string Keyalternativo = "alternativo";
        public static string Keydefault = "default";
        /// <summary>
        /// Values are matched exactly and case-sensitively, because m_fields uses the default
        /// string comparer; "AimRayDistance" and "aimRayDistance" would be different columns.
        /// Changing a value, including the spelling of names such as shooterDetectorRadious,
        /// changes the key that both the table definition and GameConfig look up, and both sides
        /// follow it only because they share the constant.
        /// </summary>
        public static string FieldaiDeadZone = "aiDeadZone";
        public static string FieldAimRayDistance = "AimRayDistance";
        public static string FieldBallCheckPositionOffset = "BallCheckPositionOffset";
        public static string FieldbigMatchMinAmount = "bigMatchMinAmount";
        public static string FieldboardEmptyLines = "boardEmptyLines";
        public static string FieldboardMaxVelocity = "boardMaxVelocity";
        public static string FieldboardMoveAcceleration = "boardMoveAcceleration";
        public static string FieldboardMoveOffset = "boardMoveOffset";
        public static string FieldboardMoveVelocity = "boardMoveVelocity";
        public static string FieldboardPopulatingEffectDelayPerRow = "boardPopulatingEffectDelayPerRow";
        public static string FieldboardPopulatingEffectMaxRows = "boardPopulatingEffectMaxRows";
        public static string FieldboardTravelVelocity = "boardTravelVelocity";
        public static string FieldcameraIPhoneXOffset = "cameraIPhoneXOffset";
        public static string FieldcameraIphoneXRotation = "cameraIphoneXRotation";
        public static string FieldcameraOffset = "cameraOffset";
        public static string FieldcameraRotation = "cameraRotation";
        public static string FieldcharacterEnable = "characterEnable";
        public static string FielddeadZone = "deadZone";
        public static string FielddeadZoneOffset = "deadZoneOffset";
        public static string FielddetachByIslandEnabled = "detachByIslandEnabled";
        public static string FielddetachByMatchEnabled = "detachByMatchEnabled";
        public static string Fieldfov = "fov";
        public static string FieldgoalsPopUpTime = "goalsPopUpTime";
        public static string Fieldgravity = "gravity";
        public static string FieldhelperEnable = "helperEnable";
        public static string FieldlevelToUnlockSpecialOffers = "levelToUnlockSpecialOffers";
        public static string FieldmissionsEnable = "missionsEnable";
        public static string FieldpartyTimeEffectId = "partyTimeEffectId";
        public static string FieldpartyTimeEnable = "partyTimeEnable";
        public static string FieldpartyTimeShooterAngle = "partyTimeShooterAngle";
        public static string FieldpartyTimeShootForce = "partyTimeShootForce";
        public static string FieldpartyTimeShootTimeFactor = "partyTimeShootTimeFactor";
        public static string FieldrechargablePowerUpEnable = "rechargablePowerUpEnable";
        /// <summary>
        /// Names a TABLE column whose value is a ScoreConfig key; GameConfig resolves it through
        /// scoreConfigIdVal.
        /// </summary>
        public static string FieldscoreConfigId = "scoreConfigId";
        public static string FieldshooterDetectorRadious = "shooterDetectorRadious";
        public static string FieldshooterMaxAimCollisions = "shooterMaxAimCollisions";
        public static string FieldshooterTileVelocity = "shooterTileVelocity";
        public static string FieldshowGoalsPopUp = "showGoalsPopUp";
        public static string FieldtileDestroyTime = "tileDestroyTime";
        public static string FieldtileRadiousDetector = "tileRadiousDetector";
        public static string FieldtileReboundAmplitudeFactor = "tileReboundAmplitudeFactor";
        public static string FieldtileReboundRange = "tileReboundRange";
        public static string FieldtileReboundTime = "tileReboundTime";
        public static string FieldtilesDestroyDelay = "tilesDestroyDelay";
        public static string FieldtilesDestroyDelayOffset = "tilesDestroyDelayOffset";
        public static string FieldtileStageForceMagnitude = "tileStageForceMagnitude";
        public static string FieldtileStageForceThreshold = "tileStageForceThreshold";
    }
}
