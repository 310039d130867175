// Stand-in for UnityEngine.Time (Unity engine): game time, advanced by each frame the host runs.
namespace UnityEngine
{
    public static class Time
    {
        private static double elapsed;

        public static float time { get; private set; }

        public static float deltaTime { get; private set; }

        public static float timeScale { get; set; } = 1f;

        public static int frameCount { get; private set; }

        /// <summary>
        /// Unity caps deltaTime at Time.maximumDeltaTime; this stub takes any frame time the host
        /// passes, unclamped.
        /// </summary>
        internal static void Advance(float frameTime)
        {
            frameCount++;
            deltaTime = frameTime * timeScale;
            elapsed += deltaTime;
            time = (float)elapsed;
        }

        internal static void Reset()
        {
            elapsed = 0;
            time = 0;
            deltaTime = 0;
            frameCount = 0;
            timeScale = 1f;
        }
    }
}
