/*
 * Exposes one GameConfig row as typed, read-only properties. Each property calls the base GetValue
 * with a name from GameConfigSchema every time it is read, with no caching, and then converts the
 * raw value. Scalars go through Convert.ChangeType followed by an unboxing cast. Vectors are cast
 * to the GameDBLibrary Vector3 and converted to a UnityEngine one. The GameDB passed to the
 * constructor is kept so that the scoreConfigId reference can be resolved against ScoreConfigTable
 * when it is read.
 */
namespace ZalvaNexLogic
{
    using GameDBLibrary;
    using UnityEngine;
    using GameDBHelpers;
    using Priravex.QUASALOR;
    public class GameConfig : RowBase
    {
        /// <summary>
        /// Held so scoreConfigIdVal can look up the referenced ScoreConfig row; no other property
        /// uses it.
        /// </summary>
        private GameDB m_gameDB;
        /// <summary>
        /// The key goes to RowBase. Because this constructor also needs a GameDB, any row factory
        /// that creates GameConfig instances must have one to pass in alongside the key.
        /// </summary>
        public GameConfig(string key, GameDB gameDB) : base(key)
        {
            m_gameDB = gameDB;
        }
        /// <summary>
        /// Convert.ChangeType returns object, hence the cast to float afterwards. If GetValue
        /// returns null, the conversion throws InvalidCastException here and in every other int,
        /// float or bool property, while the string properties return null. If the stored value is
        /// a string, it is parsed using the current culture.
        /// </summary>
        public float aiDeadZoneVal => (float) System.Convert.ChangeType(GetValue(GameConfigSchema.FieldaiDeadZone), typeof(float));
        public float AimRayDistanceVal => (float) System.Convert.ChangeType(GetValue(GameConfigSchema.FieldAimRayDistance), typeof(float));
        public float BallCheckPositionOffsetVal => (float) System.Convert.ChangeType(GetValue(GameConfigSchema.FieldBallCheckPositionOffset), typeof(float));
        /// <summary>
        /// Converting a non-integer number to int rounds to the nearest integer, with ties going to
        /// the even one, rather than truncating. For example, a stored 2.6 reads as 3 and a stored
        /// 2.5 reads as 2.
        /// </summary>
        public int bigMatchMinAmountVal => (int) System.Convert.ChangeType(GetValue(GameConfigSchema.FieldbigMatchMinAmount), typeof(int));
        public int boardEmptyLinesVal => (int) System.Convert.ChangeType(GetValue(GameConfigSchema.FieldboardEmptyLines), typeof(int));
        public float boardMaxVelocityVal => (float) System.Convert.ChangeType(GetValue(GameConfigSchema.FieldboardMaxVelocity), typeof(float));
        public float boardMoveAccelerationVal => (float) System.Convert.ChangeType(GetValue(GameConfigSchema.FieldboardMoveAcceleration), typeof(float));
        public float boardMoveOffsetVal => (float) System.Convert.ChangeType(GetValue(GameConfigSchema.FieldboardMoveOffset), typeof(float));
        public float boardMoveVelocityVal => (float) System.Convert.ChangeType(GetValue(GameConfigSchema.FieldboardMoveVelocity), typeof(float));
        public float boardPopulatingEffectDelayPerRowVal => (float) System.Convert.ChangeType(GetValue(GameConfigSchema.FieldboardPopulatingEffectDelayPerRow), typeof(float));
        public float boardPopulatingEffectMaxRowsVal => (float) System.Convert.ChangeType(GetValue(GameConfigSchema.FieldboardPopulatingEffectMaxRows), typeof(float));
        public float boardTravelVelocityVal => (float) System.Convert.ChangeType(GetValue(GameConfigSchema.FieldboardTravelVelocity), typeof(float));
        /// <summary>
        /// The stored value must already be a GameDBLibrary.Vector3. This is a plain cast, so a
        /// value of any other type throws InvalidCastException instead of being converted.
        /// </summary>
        public UnityEngine.Vector3 cameraIPhoneXOffsetVal => ((GameDBLibrary.Vector3) GetValue(GameConfigSchema.FieldcameraIPhoneXOffset)).ToUnityVector();
        public UnityEngine.Vector3 cameraIphoneXRotationVal => ((GameDBLibrary.Vector3) GetValue(GameConfigSchema.FieldcameraIphoneXRotation)).ToUnityVector();
        public UnityEngine.Vector3 cameraOffsetVal => ((GameDBLibrary.Vector3) GetValue(GameConfigSchema.FieldcameraOffset)).ToUnityVector();
        public UnityEngine.Vector3 cameraRotationVal => ((GameDBLibrary.Vector3) GetValue(GameConfigSchema.FieldcameraRotation)).ToUnityVector();
        /// <summary>
        /// ChangeType to bool accepts numbers as well as booleans: a stored 0 reads as false and
        /// any other number reads as true.
        /// </summary>
        public bool characterEnableVal => (bool) System.Convert.ChangeType(GetValue(GameConfigSchema.FieldcharacterEnable), typeof(bool));
        public float deadZoneVal => (float) System.Convert.ChangeType(GetValue(GameConfigSchema.FielddeadZone), typeof(float));
        public UnityEngine.Vector3 deadZoneOffsetVal => ((GameDBLibrary.Vector3) GetValue(GameConfigSchema.FielddeadZoneOffset)).ToUnityVector();
        public bool detachByIslandEnabledVal => (bool) System.Convert.ChangeType(GetValue(GameConfigSchema.FielddetachByIslandEnabled), typeof(bool));
        public bool detachByMatchEnabledVal => (bool) System.Convert.ChangeType(GetValue(GameConfigSchema.FielddetachByMatchEnabled), typeof(bool));
        public int fovVal => (int) System.Convert.ChangeType(GetValue(GameConfigSchema.Fieldfov), typeof(int));
        public float goalsPopUpTimeVal => (float) System.Convert.ChangeType(GetValue(GameConfigSchema.FieldgoalsPopUpTime), typeof(float));
        public UnityEngine.Vector3 gravityVal => ((GameDBLibrary.Vector3) GetValue(GameConfigSchema.Fieldgravity)).ToUnityVector();
        public bool helperEnableVal => (bool) System.Convert.ChangeType(GetValue(GameConfigSchema.FieldhelperEnable), typeof(bool));
        public int levelToUnlockSpecialOffersVal => (int) System.Convert.ChangeType(GetValue(GameConfigSchema.FieldlevelToUnlockSpecialOffers), typeof(int));
        public bool missionsEnableVal => (bool) System.Convert.ChangeType(GetValue(GameConfigSchema.FieldmissionsEnable), typeof(bool));
        /// <summary>
        /// The string properties also go through ChangeType, so a stored value that is not a string
        /// comes back in its string form.
        /// </summary>
        public string partyTimeEffectIdVal => (string) System.Convert.ChangeType(GetValue(GameConfigSchema.FieldpartyTimeEffectId), typeof(string));
        public bool partyTimeEnableVal => (bool) System.Convert.ChangeType(GetValue(GameConfigSchema.FieldpartyTimeEnable), typeof(bool));
        public int partyTimeShooterAngleVal => (int) System.Convert.ChangeType(GetValue(GameConfigSchema.FieldpartyTimeShooterAngle), typeof(int));
        public float partyTimeShootForceVal => (float) System.Convert.ChangeType(GetValue(GameConfigSchema.FieldpartyTimeShootForce), typeof(float));
        public float partyTimeShootTimeFactorVal => (float) System.Convert.ChangeType(GetValue(GameConfigSchema.FieldpartyTimeShootTimeFactor), typeof(float));
        public bool rechargablePowerUpEnableVal => (bool) System.Convert.ChangeType(GetValue(GameConfigSchema.FieldrechargablePowerUpEnable), typeof(bool));
        /// <summary>
        /// Returns the raw key of the referenced ScoreConfig row, separately from the resolved row
        /// below.
        /// </summary>
        public string scoreConfigIdKeyVal => (string) System.Convert.ChangeType(GetValue(GameConfigSchema.FieldscoreConfigId), typeof(string));
        /// <summary>
        /// Reads the key twice and resolves it on every access. The ScoreConfig row therefore only
        /// has to be in m_gameDB's ScoreConfigTable by the time this property is read, not when the
        /// GameConfig row is built. A null key yields null without touching the table.
        /// </summary>
        public ScoreConfig scoreConfigIdVal => scoreConfigIdKeyVal != null ? m_gameDB.ScoreConfigTable.GetByKey(scoreConfigIdKeyVal) : null;
        public float shooterDetectorRadiousVal => (float) System.Convert.ChangeType(GetValue(GameConfigSchema.FieldshooterDetectorRadious), typeof(float));
        public int shooterMaxAimCollisionsVal => (int) System.Convert.ChangeType(GetValue(GameConfigSchema.FieldshooterMaxAimCollisions), typeof(int));
        public float shooterTileVelocityVal => (float) System.Convert.ChangeType(GetValue(GameConfigSchema.FieldshooterTileVelocity), typeof(float));
        public bool showGoalsPopUpVal => (bool) System.Convert.ChangeType(GetValue(GameConfigSchema.FieldshowGoalsPopUp), typeof(bool));
        public float tileDestroyTimeVal => (float) System.Convert.ChangeType(GetValue(GameConfigSchema.FieldtileDestroyTime), typeof(float));
        public float tileRadiousDetectorVal => (float) System.Convert.ChangeType(GetValue(GameConfigSchema.FieldtileRadiousDetector), typeof(float));
        public float tileReboundAmplitudeFactorVal => (float) System.Convert.ChangeType(GetValue(GameConfigSchema.FieldtileReboundAmplitudeFactor), typeof(float));
        public int tileReboundRangeVal => (int) System.Convert.ChangeType(GetValue(GameConfigSchema.FieldtileReboundRange), typeof(int));
        public float tileReboundTimeVal => (float) System.Convert.ChangeType(GetValue(GameConfigSchema.FieldtileReboundTime), typeof(float));
        public float tilesDestroyDelayVal => (float) System.Convert.ChangeType(GetValue(GameConfigSchema.FieldtilesDestroyDelay), typeof(float));
        public float tilesDestroyDelayOffsetVal => (float) System.Convert.ChangeType(GetValue(GameConfigSchema.FieldtilesDestroyDelayOffset), typeof(float));
        public float tileStageForceMagnitudeVal => (float) System.Convert.ChangeType(GetValue(GameConfigSchema.FieldtileStageForceMagnitude), typeof(float));
        public float tileStageForceThresholdVal => (float) System.Convert.ChangeType(GetValue(GameConfigSchema.FieldtileStageForceThreshold), typeof(float));
    }
}
