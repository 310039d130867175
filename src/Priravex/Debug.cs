/*
 * Forwards messages to UnityEngine.Debug only when the constant DEBUG_ON is true. Because it is
 * false, every method here discards its argument and nothing is logged. Being abstract with only
 * static members, it is used purely through those methods.
 */
using System;

namespace Priravex
{
    public abstract class Debug
    {
        protected const bool DEBUG_ON = false;

        public static void Log(string message)
        {
            if (DEBUG_ON)
            {
                UnityEngine.Debug.Log(message);
            }
        }

        public static void LogWarning(string message)
        {
            if (DEBUG_ON)
            {
                UnityEngine.Debug.LogWarning(message);
            }
        }

        public static void LogError(string message)
        {
            if (DEBUG_ON)
            {
                UnityEngine.Debug.LogError(message);
            }
        }

        public static void LogException(Exception e)
        {
            if (DEBUG_ON)
            {
                UnityEngine.Debug.LogException(e);
            }
        }
    }
}
