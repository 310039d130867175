/*
 * Wraps one CharacterAnimation row and reads its five string fields through GetValue, converting
 * each stored value with Convert.ChangeType.
 */
using System;
using GameDBLibrary;
using GameDBHelpers;


namespace ZalvaNex
{
    public class CharacterAnimation : RowBase
    {
    GameDB m_gameDB;
        
        public CharacterAnimation(string key, GameDB gameDB) : base(key)
        {
            m_gameDB = gameDB;
        }
        
        /// <summary>
        /// Each accessor reads the field again on every call, and Convert.ChangeType returns null
        /// for a null value when the target is String, so a null stored value reads as null instead
        /// of throwing.
        /// </summary>
        public System.String levelCompletedVal { get { return (System.String)(Convert.ChangeType(GetValue(CharacterAnimationSchema.FieldlevelCompleted), typeof(System.String))); } }
        public System.String levelFailedVal { get { return (System.String)(Convert.ChangeType(GetValue(CharacterAnimationSchema.FieldlevelFailed), typeof(System.String))); } }
        public System.String moveVal { get { return (System.String)(Convert.ChangeType(GetValue(CharacterAnimationSchema.Fieldmove), typeof(System.String))); } }
        public System.String moveFailedVal { get { return (System.String)(Convert.ChangeType(GetValue(CharacterAnimationSchema.FieldmoveFailed), typeof(System.String))); } }
        public System.String moveSuccessVal { get { return (System.String)(Convert.ChangeType(GetValue(CharacterAnimationSchema.FieldmoveSuccess), typeof(System.String))); } }
    }
}
