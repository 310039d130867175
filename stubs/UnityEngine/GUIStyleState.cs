// Stand-in for UnityEngine.GUIStyleState (Unity engine): a GUI style's look in one state.
namespace UnityEngine
{
    public class GUIStyleState
    {
        public Color textColor { get; set; }
    }
}
