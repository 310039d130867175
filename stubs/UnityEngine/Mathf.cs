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
    }
}
