// Stand-in for UnityEngine.Mathf (Unity engine): float maths.
using System;

namespace UnityEngine
{
    public static class Mathf
    {
        /// <summary>
        /// Nearest whole number; halves go to the even one.
        /// </summary>
        public static float Round(float f)
        {
            return (float)Math.Round(f);
        }

        public static float Min(float a, float b)
        {
            return a < b ? a : b;
        }

        public static int Max(int a, int b)
        {
            return a > b ? a : b;
        }
    }
}
