// Stand-in for UnityEngine.Debug (Unity engine): the console, written to standard error.
using System;

namespace UnityEngine
{
    public static class Debug
    {
        /// <summary>
        /// True for a development build; the host or a test sets false for a release build.
        /// </summary>
        public static bool isDebugBuild { get; set; } = true;

        public static void Log(object message)
        {
            Console.Error.WriteLine(message);
        }

        public static void LogWarning(object message)
        {
            Console.Error.WriteLine("Warning: " + message);
        }

        public static void LogError(object message)
        {
            Console.Error.WriteLine("Error: " + message);
        }

        public static void LogException(Exception e)
        {
            Console.Error.WriteLine("Exception: " + e);
        }
    }
}
