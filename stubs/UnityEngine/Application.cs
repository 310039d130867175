// Stand-in for UnityEngine.Application (Unity engine): the running player's version and platform.
namespace UnityEngine
{
    public static class Application
    {
        /// <summary>
        /// The app version (the build's bundle version); the host or a test may set it.
        /// </summary>
        public static string version { get; set; } = "1.0.0";

        /// <summary>
        /// True while the player runs; a test may clear it to run editor-time code paths.
        /// </summary>
        public static bool isPlaying { get; set; } = true;

        public static bool isEditor { get { return false; } }

        public static RuntimePlatform platform { get; set; } =
            System.OperatingSystem.IsWindows() ? RuntimePlatform.WindowsPlayer
            : System.OperatingSystem.IsMacOS() ? RuntimePlatform.OSXPlayer
            : RuntimePlatform.LinuxPlayer;
    }
}
