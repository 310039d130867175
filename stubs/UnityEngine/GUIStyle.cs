// Stand-in for UnityEngine.GUIStyle (Unity engine): how GUI text is laid out.
namespace UnityEngine
{
    public class GUIStyle
    {
        public TextAnchor alignment { get; set; }

        public int fontSize { get; set; }

        public GUIStyleState normal { get; set; } = new GUIStyleState();
    }
}
