// Stand-in for UnityEngine.SceneManagement.SceneManager (Unity engine): scene switches without scene files.
using System.Collections.Generic;

namespace UnityEngine.SceneManagement
{
    /// <summary>
    /// A load completes at the start of the next frame: the active scene's objects end (all but
    /// those kept by DontDestroyOnLoad) and the new scene becomes active; the host, seeing the new
    /// active scene, creates that scene's objects.
    /// </summary>
    public static class SceneManager
    {
        internal const int DontDestroyOnLoadHandle = -1;

        private static Scene active = new Scene(0);
        private static int pending = -1;

        public static Scene GetActiveScene()
        {
            return active;
        }

        public static void LoadScene(int sceneBuildIndex)
        {
            pending = sceneBuildIndex;
        }

        public static void LoadScene(string sceneName)
        {
            int index = PlayerLoop.sceneNames.IndexOf(sceneName);
            if (index < 0)
            {
                Debug.LogError("Scene '" + sceneName + "' couldn't be loaded because it is not in the build settings.");
                return;
            }
            LoadScene(index);
        }

        internal static void CompleteLoad()
        {
            if (pending < 0)
            {
                return;
            }
            var scene = new Scene(pending);
            pending = -1;
            foreach (var go in new List<GameObject>(PlayerLoop.objects))
            {
                if (go.transform.parent == null && go.sceneHandle != DontDestroyOnLoadHandle)
                {
                    Object.DestroyImmediate(go);
                }
            }
            active = scene;
        }

        internal static void Reset()
        {
            active = new Scene(0);
            pending = -1;
        }
    }
}
