/*
 * Wraps one Effect row: scalar settings for delay, time, looping, parenting and win-condition
 * status, a resource path, and two references resolved through the shared GameDB to
 * CameraShakeConfig and EffectSoundConfig rows. Each accessor reads its field again on every call.
 */
using System;
using System.Linq;
using GameDBLibrary;
using GameDBHelpers;


namespace ZalvaNex
{
    public class Effect : RowBase
    {
    GameDB m_gameDB;
        
        public Effect(string key, GameDB gameDB) : base(key)
        {
            m_gameDB = gameDB;
        }
        
        public System.String cameraShakeConfigKeyVal { get { return (System.String)(Convert.ChangeType(GetValue(EffectSchema.FieldcameraShakeConfig), typeof(System.String))); } }
        /// <summary>
        /// Reads and converts the field up to twice; a null key yields null without a table lookup,
        /// and any other key is resolved by CameraShakeConfigTable.GetByKey.
        /// </summary>
        public CameraShakeConfig cameraShakeConfigVal { get { return ((System.String)(Convert.ChangeType(GetValue(EffectSchema.FieldcameraShakeConfig), typeof(System.String))) == null) ? null : m_gameDB.CameraShakeConfigTable.GetByKey((System.String)(Convert.ChangeType(GetValue(EffectSchema.FieldcameraShakeConfig), typeof(System.String)))); } }
        /// <summary>
        /// Convert.ChangeType throws InvalidCastException for a null value when the target is
        /// Single, so a null stored delay does not read as zero.
        /// </summary>
        public System.Single delayVal { get { return (System.Single)(Convert.ChangeType(GetValue(EffectSchema.Fielddelay), typeof(System.Single))); } }
        /// <summary>
        /// Boolean flags go through Convert.ChangeType, so a stored string such as "True" or an
        /// integer such as 1 also converts to true.
        /// </summary>
        public System.Boolean isWinConditionEffectVal { get { return (System.Boolean)(Convert.ChangeType(GetValue(EffectSchema.FieldisWinConditionEffect), typeof(System.Boolean))); } }
        public System.Boolean loopVal { get { return (System.Boolean)(Convert.ChangeType(GetValue(EffectSchema.Fieldloop), typeof(System.Boolean))); } }
        public System.String resourcePathVal { get { return (System.String)(Convert.ChangeType(GetValue(EffectSchema.FieldresourcePath), typeof(System.String))); } }
        public System.String soundConfigKeyVal { get { return (System.String)(Convert.ChangeType(GetValue(EffectSchema.FieldsoundConfig), typeof(System.String))); } }
        public EffectSoundConfig soundConfigVal { get { return ((System.String)(Convert.ChangeType(GetValue(EffectSchema.FieldsoundConfig), typeof(System.String))) == null) ? null : m_gameDB.EffectSoundConfigTable.GetByKey((System.String)(Convert.ChangeType(GetValue(EffectSchema.FieldsoundConfig), typeof(System.String)))); } }
        public System.Single timeVal { get { return (System.Single)(Convert.ChangeType(GetValue(EffectSchema.Fieldtime), typeof(System.Single))); } }
        public System.Boolean unparentedVal { get { return (System.Boolean)(Convert.ChangeType(GetValue(EffectSchema.Fieldunparented), typeof(System.Boolean))); } }
    }
}
