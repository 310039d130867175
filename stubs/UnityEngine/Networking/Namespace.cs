// Stand-in for the UnityEngine.Networking namespace (Unity engine): the game names it in using lines but calls nothing in it.
namespace UnityEngine.Networking
{
    internal static class Namespace
    {
    }
}
