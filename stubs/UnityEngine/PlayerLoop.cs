// Stand-in for the Unity player loop (Unity engine): the host runs the frames, and each frame does what Unity's does, without rendering.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    /// <summary>
    /// RunFrame: pending scene load, Start of new scripts, Update, coroutines (null, WaitForSeconds,
    /// Coroutine), OnGUI, end-of-frame coroutines, pending destroys. Reset ends every object.
    /// </summary>
    public static class PlayerLoop
    {
        /// <summary>
        /// Scene names by build index, as the build settings list them; LoadScene(name) looks here.
        /// </summary>
        public static readonly List<string> sceneNames = new List<string>();

        internal static readonly List<GameObject> objects = new List<GameObject>();
        internal static readonly List<Coroutine> coroutines = new List<Coroutine>();
        private static readonly List<KeyValuePair<Object, float>> destroys = new List<KeyValuePair<Object, float>>();

        internal static bool inFrame;
        internal static bool inEndOfFrame;

        internal static int ActiveSceneHandle { get { return SceneManagement.SceneManager.GetActiveScene().buildIndex; } }

        public static void RunFrame(float deltaTime = 1f / 60f)
        {
            if (inFrame)
            {
                throw new InvalidOperationException("A frame is already running.");
            }
            inFrame = true;
            try
            {
                Time.Advance(deltaTime);
                Input.BeginFrame();
                SceneManagement.SceneManager.CompleteLoad();

                foreach (var behaviour in Behaviours())
                {
                    if (behaviour.enableSent && !behaviour.started && !behaviour.destroyed)
                    {
                        behaviour.started = true;
                        behaviour.Send("Start");
                    }
                }
                // Only Update is sent between Start and the coroutines: this loop sends no
                // FixedUpdate or LateUpdate, which Unity also sends to scripts.
                SendToStarted("Update");
                RunCoroutines(false);
                GUI.BeginFrame();
                // OnGUI is sent once per frame here, where Unity calls it several times a frame,
                // once for each GUI event such as layout and repaint.
                SendToStarted("OnGUI");
                GUI.EndFrame();
                inEndOfFrame = true;
                RunCoroutines(true);
                // Pending destroys run last, after OnGUI and the end-of-frame coroutines, whereas
                // Unity carries out a delayed Destroy after the Update loop and before rendering.
                RunDestroys();
            }
            finally
            {
                inEndOfFrame = false;
                inFrame = false;
            }
        }

        /// <summary>
        /// Ends every object (OnDisable, OnDestroy) and every coroutine, and starts again from
        /// scene 0 at time 0.
        /// </summary>
        public static void Reset()
        {
            foreach (var go in objects.ToArray())
            {
                if (go.transform.parent == null)
                {
                    Object.DestroyImmediate(go);
                }
            }
            objects.Clear();
            coroutines.Clear();
            destroys.Clear();
            Time.Reset();
            Input.Reset();
            SceneManagement.SceneManager.Reset();
        }

        internal static void ScheduleDestroy(Object obj, float time)
        {
            destroys.Add(new KeyValuePair<Object, float>(obj, time));
        }

        internal static IEnumerable<Object> FindObjects(Type type)
        {
            foreach (var go in objects.ToArray())
            {
                if (!go.activeInHierarchy)
                {
                    continue;
                }
                if (type.IsInstanceOfType(go))
                {
                    yield return go;
                }
                foreach (var component in go.components.ToArray())
                {
                    if (type.IsInstanceOfType(component) && !component.destroyed)
                    {
                        yield return component;
                    }
                }
            }
        }

        private static List<MonoBehaviour> Behaviours()
        {
            var list = new List<MonoBehaviour>();
            foreach (var go in objects)
            {
                foreach (var component in go.components)
                {
                    if (component is MonoBehaviour)
                    {
                        list.Add((MonoBehaviour)component);
                    }
                }
            }
            return list;
        }

        private static void SendToStarted(string message)
        {
            foreach (var behaviour in Behaviours())
            {
                if (behaviour.started && behaviour.enableSent && !behaviour.destroyed)
                {
                    behaviour.Send(message);
                }
            }
        }

        private static void RunCoroutines(bool endOfFrame)
        {
            coroutines.RemoveAll(c => c.done);
            foreach (var coroutine in coroutines.ToArray())
            {
                if (coroutine.Ready(endOfFrame))
                {
                    coroutine.Step();
                }
            }
        }

        private static void RunDestroys()
        {
            foreach (var pair in destroys.ToArray())
            {
                if (pair.Value <= Time.time)
                {
                    destroys.Remove(pair);
                    Object.DestroyImmediate(pair.Key);
                }
            }
        }
    }
}
