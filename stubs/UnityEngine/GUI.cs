// Stand-in for UnityEngine.GUI (Unity engine): immediate-mode drawing; with no screen, the labels of the last OnGUI pass are kept.
using System.Collections.Generic;

namespace UnityEngine
{
    public static class GUI
    {
        private static List<string> drawing = new List<string>();

        public static int depth { get; set; }

        /// <summary>
        /// The texts drawn by GUI.Label during the last frame's OnGUI calls.
        /// </summary>
        public static IReadOnlyList<string> labels { get; private set; } = new List<string>();

        public static void Label(Rect position, string text, GUIStyle style)
        {
            drawing.Add(text);
        }

        internal static void BeginFrame()
        {
            drawing = new List<string>();
        }

        internal static void EndFrame()
        {
            labels = drawing;
        }
    }
}
