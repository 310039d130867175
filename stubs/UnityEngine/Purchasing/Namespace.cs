// Stand-in for the UnityEngine.Purchasing namespace (Unity engine): the game names it in using lines but calls nothing in it.
namespace UnityEngine.Purchasing
{
    internal static class Namespace
    {
    }
}
