/*
 * Draws a frame-rate label on screen. The Start coroutine refreshes the label text in an endless
 * loop, and OnGUI draws it on every GUI pass using the style and rect built once in Start.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

namespace Priravex.Common.Utils
{
    public class FPSDisplay : MonoBehaviour
    {
        /// <summary> Last measured frames per second. </summary>
        float fps;
        /// <summary> Style to draw fps label. </summary>
        GUIStyle style;
        public int targetFPS = 40;
        public Color color = new Color(0.0f, 0.0f, 0.5f, 1.0f);
        public TextAnchor textAnchor = TextAnchor.UpperRight;
        string label = string.Empty;
        Rect rect = new Rect(0, 0, 100, 100);

        IEnumerator Start()
        {
            int w = Screen.width, h = Screen.height;

            style = new GUIStyle();
            // The label strip spans the full width and 2% of the screen height. For example, h =
            // 1080 gives 1080*2/100 = 21 by integer division, used for both the rect height and
            // the font size.
            rect = new Rect(0, 0, w, h * 2 / 100);
            style.alignment = textAnchor;
            style.fontSize = h * 2 / 100;
            style.normal.textColor = color;

            GUI.depth = 2;

            while (true)
            {
                // Any time scale other than exactly 1 shows "Pause". Otherwise the FPS comes from
                // the last frame's deltaTime alone, so 0.025 s gives 40. With the extra 0.1 s
                // wait, the label updates about every 0.15 s.
                if (Time.timeScale == 1)
                {
                    yield return new WaitForSeconds(0.05f);
                    fps = Mathf.Round(1 / Time.deltaTime);
                    label = "FPS :" + Mathf.Round(fps);
                }
                else
                {
                    label = "Pause";
                }
                yield return new WaitForSeconds(0.1f);
            }
        }

        void OnGUI()
        {
            GUI.Label(rect, label, style);
        }
    }
}
