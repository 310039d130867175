/*
 * Wraps one Direction row, turning its stored GameDBLibrary.Vector2 into a UnityEngine.Vector2
 * through TypeHelpers and its angle into a float.
 */
using System;
using System.Linq;
using GameDBLibrary;
using GameDBHelpers;


namespace ZalvaNex
{
    public class Direction : RowBase
    {
    GameDB m_gameDB;
        
        public Direction(string key, GameDB gameDB) : base(key)
        {
            m_gameDB = gameDB;
        }
        
        /// <summary>
        /// This is a direct cast, not ChangeType, so the stored value must already be a
        /// GameDBLibrary.Vector2.
        /// </summary>
        public UnityEngine.Vector2 directionVal { get { return GameDBHelpers.TypeHelpers.ToUnityVector((GameDBLibrary.Vector2)(GetValue(DirectionSchema.Fielddirection))); } }
        public System.Single directionAngleVal { get { return (System.Single)(Convert.ChangeType(GetValue(DirectionSchema.FielddirectionAngle), typeof(System.Single))); } }
    }
}
