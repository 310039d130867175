// Stand-in for the UnityEngine.UI namespace (Unity engine): the game names it in using lines but calls nothing in it.
namespace UnityEngine.UI
{
    internal static class Namespace
    {
    }
}
