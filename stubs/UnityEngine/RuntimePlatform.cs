// Stand-in for UnityEngine.RuntimePlatform (Unity engine): the platform the player runs on.
namespace UnityEngine
{
    public enum RuntimePlatform
    {
        OSXPlayer,
        WindowsPlayer,
        LinuxPlayer,
        Android,
        IPhonePlayer
    }
}
