/*
 * Defines the columns of the GameConfig table and returns its stored rows typed as GameConfig. The
 * constructor hands the table name, a string key type and the caller's row factory to TableBase.
 * It then fills m_fields with one FieldBase per GameConfigSchema column, giving each its storage
 * type. Rows live in m_data, which this class only reads. GetByKey, TryGetByKey and GetRows differ
 * in how they handle a missing key or a row of another type.
 */
namespace ZalvaNexLogic
{
    using System.Collections.Generic;
    using GameDBLibrary;
    using System.Linq;

    public class GameConfigTable : TableBase
    {
        /// <summary>
        /// rowFactory builds a row from a key string. For the lookups below to return rows instead
        /// of null, it has to create GameConfig instances, and those also need a GameDB.
        /// </summary>
        public GameConfigTable(System.Func<string, RowBase> rowFactory) : base(GameConfigSchema.TableName, KeyType.STRING, null, rowFactory)
        {
            // Each FieldType pairs with the conversion that the matching GameConfig property
            // applies: FLOAT with float, INT with int, BOOL with bool, STRING with string, and
            // VECTOR3 with the cast to GameDBLibrary.Vector3. Changing one side means changing the
            // other. Adding a column takes a new GameConfigSchema constant, an entry here and a
            // property in GameConfig. A name entered twice makes the initializer throw
            // ArgumentException when the table is constructed. The scoreConfigId entry is a TABLE
            // field pointing at ScoreConfig, which is what scoreConfigIdVal resolves.
            m_fields = new Dictionary<string, FieldBase>
            {
                {GameConfigSchema.FieldaiDeadZone, new FieldBase(GameConfigSchema.FieldaiDeadZone, FieldType.FLOAT, false)},
                {GameConfigSchema.FieldAimRayDistance, new FieldBase(GameConfigSchema.FieldAimRayDistance, FieldType.FLOAT, false)},
                {GameConfigSchema.FieldBallCheckPositionOffset, new FieldBase(GameConfigSchema.FieldBallCheckPositionOffset, FieldType.FLOAT, false)},
                {GameConfigSchema.FieldbigMatchMinAmount, new FieldBase(GameConfigSchema.FieldbigMatchMinAmount, FieldType.INT, false)},
                {GameConfigSchema.FieldboardEmptyLines, new FieldBase(GameConfigSchema.FieldboardEmptyLines, FieldType.INT, false)},
                {GameConfigSchema.FieldboardMaxVelocity, new FieldBase(GameConfigSchema.FieldboardMaxVelocity, FieldType.FLOAT, false)},
                {GameConfigSchema.FieldboardMoveAcceleration, new FieldBase(GameConfigSchema.FieldboardMoveAcceleration, FieldType.FLOAT, false)},
                {GameConfigSchema.FieldboardMoveOffset, new FieldBase(GameConfigSchema.FieldboardMoveOffset, FieldType.FLOAT, false)},
                {GameConfigSchema.FieldboardMoveVelocity, new FieldBase(GameConfigSchema.FieldboardMoveVelocity, FieldType.FLOAT, false)},
                {GameConfigSchema.FieldboardPopulatingEffectDelayPerRow, new FieldBase(GameConfigSchema.FieldboardPopulatingEffectDelayPerRow, FieldType.FLOAT, false)},
                {GameConfigSchema.FieldboardPopulatingEffectMaxRows, new FieldBase(GameConfigSchema.FieldboardPopulatingEffectMaxRows, FieldType.FLOAT, false)},
                {GameConfigSchema.FieldboardTravelVelocity, new FieldBase(GameConfigSchema.FieldboardTravelVelocity, FieldType.FLOAT, false)},
                {GameConfigSchema.FieldcameraIPhoneXOffset, new FieldBase(GameConfigSchema.FieldcameraIPhoneXOffset, FieldType.VECTOR3, false)},
                {GameConfigSchema.FieldcameraIphoneXRotation, new FieldBase(GameConfigSchema.FieldcameraIphoneXRotation, FieldType.VECTOR3, false)},
                {GameConfigSchema.FieldcameraOffset, new FieldBase(GameConfigSchema.FieldcameraOffset, FieldType.VECTOR3, false)},
                {GameConfigSchema.FieldcameraRotation, new FieldBase(GameConfigSchema.FieldcameraRotation, FieldType.VECTOR3, false)},
                {GameConfigSchema.FieldcharacterEnable, new FieldBase(GameConfigSchema.FieldcharacterEnable, FieldType.BOOL, false)},
                {GameConfigSchema.FielddeadZone, new FieldBase(GameConfigSchema.FielddeadZone, FieldType.FLOAT, false)},
                {GameConfigSchema.FielddeadZoneOffset, new FieldBase(GameConfigSchema.FielddeadZoneOffset, FieldType.VECTOR3, false)},
                {GameConfigSchema.FielddetachByIslandEnabled, new FieldBase(GameConfigSchema.FielddetachByIslandEnabled, FieldType.BOOL, false)},
                {GameConfigSchema.FielddetachByMatchEnabled, new FieldBase(GameConfigSchema.FielddetachByMatchEnabled, FieldType.BOOL, false)},
                {GameConfigSchema.Fieldfov, new FieldBase(GameConfigSchema.Fieldfov, FieldType.INT, false)},
                {GameConfigSchema.FieldgoalsPopUpTime, new FieldBase(GameConfigSchema.FieldgoalsPopUpTime, FieldType.FLOAT, false)},
                {GameConfigSchema.Fieldgravity, new FieldBase(GameConfigSchema.Fieldgravity, FieldType.VECTOR3, false)},
                {GameConfigSchema.FieldhelperEnable, new FieldBase(GameConfigSchema.FieldhelperEnable, FieldType.BOOL, false)},
                {GameConfigSchema.FieldlevelToUnlockSpecialOffers, new FieldBase(GameConfigSchema.FieldlevelToUnlockSpecialOffers, FieldType.INT, false)},
                {GameConfigSchema.FieldmissionsEnable, new FieldBase(GameConfigSchema.FieldmissionsEnable, FieldType.BOOL, false)},
                {GameConfigSchema.FieldpartyTimeEffectId, new FieldBase(GameConfigSchema.FieldpartyTimeEffectId, FieldType.STRING, false)},
                {GameConfigSchema.FieldpartyTimeEnable, new FieldBase(GameConfigSchema.FieldpartyTimeEnable, FieldType.BOOL, false)},
                {GameConfigSchema.FieldpartyTimeShooterAngle, new FieldBase(GameConfigSchema.FieldpartyTimeShooterAngle, FieldType.INT, false)},
                {GameConfigSchema.FieldpartyTimeShootForce, new FieldBase(GameConfigSchema.FieldpartyTimeShootForce, FieldType.FLOAT, false)},
                {GameConfigSchema.FieldpartyTimeShootTimeFactor, new FieldBase(GameConfigSchema.FieldpartyTimeShootTimeFactor, FieldType.FLOAT, false)},
                {GameConfigSchema.FieldrechargablePowerUpEnable, new FieldBase(GameConfigSchema.FieldrechargablePowerUpEnable, FieldType.BOOL, false)},
                {GameConfigSchema.FieldscoreConfigId, new FieldBase(GameConfigSchema.FieldscoreConfigId, FieldType.TABLE, false, "ScoreConfig")},
                {GameConfigSchema.FieldshooterDetectorRadious, new FieldBase(GameConfigSchema.FieldshooterDetectorRadious, FieldType.FLOAT, false)},
                {GameConfigSchema.FieldshooterMaxAimCollisions, new FieldBase(GameConfigSchema.FieldshooterMaxAimCollisions, FieldType.INT, false)},
                {GameConfigSchema.FieldshooterTileVelocity, new FieldBase(GameConfigSchema.FieldshooterTileVelocity, FieldType.FLOAT, false)},
                {GameConfigSchema.FieldshowGoalsPopUp, new FieldBase(GameConfigSchema.FieldshowGoalsPopUp, FieldType.BOOL, false)},
                {GameConfigSchema.FieldtileDestroyTime, new FieldBase(GameConfigSchema.FieldtileDestroyTime, FieldType.FLOAT, false)},
                {GameConfigSchema.FieldtileRadiousDetector, new FieldBase(GameConfigSchema.FieldtileRadiousDetector, FieldType.FLOAT, false)},
                {GameConfigSchema.FieldtileReboundAmplitudeFactor, new FieldBase(GameConfigSchema.FieldtileReboundAmplitudeFactor, FieldType.FLOAT, false)},
                {GameConfigSchema.FieldtileReboundRange, new FieldBase(GameConfigSchema.FieldtileReboundRange, FieldType.INT, false)},
                {GameConfigSchema.FieldtileReboundTime, new FieldBase(GameConfigSchema.FieldtileReboundTime, FieldType.FLOAT, false)},
                {GameConfigSchema.FieldtilesDestroyDelay, new FieldBase(GameConfigSchema.FieldtilesDestroyDelay, FieldType.FLOAT, false)},
                {GameConfigSchema.FieldtilesDestroyDelayOffset, new FieldBase(GameConfigSchema.FieldtilesDestroyDelayOffset, FieldType.FLOAT, false)},
                {GameConfigSchema.FieldtileStageForceMagnitude, new FieldBase(GameConfigSchema.FieldtileStageForceMagnitude, FieldType.FLOAT, false)},
                {GameConfigSchema.FieldtileStageForceThreshold, new FieldBase(GameConfigSchema.FieldtileStageForceThreshold, FieldType.FLOAT, false)}
            };
        }

        /// <summary>
        /// Indexes m_data directly with no existence check, so use TryGetByKey when the key may be
        /// absent. A row that is not a GameConfig comes back as null through as.
        /// </summary>
        public GameConfig GetByKey(string key)
        {
            return m_data[key] as GameConfig;
        }

        /// <summary>
        /// Returns true only when the key exists and its row is a GameConfig. In every other case
        /// row is null and the result is false, so callers can rely on the bool alone.
        /// </summary>
        public bool TryGetByKey(string key, out GameConfig row)
        {
            row = null;
            // The check runs before the indexer so that a missing key never reaches it, at the
            // cost of looking the key up twice.
            if (m_data.ContainsKey(key))
            {
                row = m_data[key] as GameConfig;
                return row != null;
            }
            return false;
        }

        public Dictionary<string, GameConfig> GetRows()
        {
            // Copies m_data into a new dictionary on each call, so the result is a snapshot. Rows
            // added to the table later do not appear in it, and edits to it do not reach the
            // table, though the GameConfig objects themselves are shared. The hard cast throws
            // InvalidCastException if any row is not a GameConfig.
            return m_data.ToDictionary(entry => entry.Key, entry => (GameConfig)entry.Value);
        }
    }
}
