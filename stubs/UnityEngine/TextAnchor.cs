// Stand-in for UnityEngine.TextAnchor (Unity engine): where text sits in its rectangle.
namespace UnityEngine
{
    public enum TextAnchor
    {
        UpperLeft,
        UpperRight
    }
}
