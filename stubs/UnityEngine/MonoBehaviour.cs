// Stand-in for UnityEngine.MonoBehaviour (Unity engine): script messages (Awake, OnEnable, Start, Update, OnGUI, OnDisable, OnDestroy) and coroutines.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
    public class MonoBehaviour : Behaviour
    {
        private static readonly Dictionary<string, MethodInfo> messages = new Dictionary<string, MethodInfo>();

        internal bool awoken;
        internal bool started;
        internal bool enableSent;

        public Coroutine StartCoroutine(IEnumerator routine)
        {
            if (owner == null || !owner.activeInHierarchy || destroyed)
            {
                Debug.LogError("Coroutine couldn't be started because the game object '" + name + "' is inactive!");
                return null;
            }
            var coroutine = new Coroutine(this, routine);
            PlayerLoop.coroutines.Add(coroutine);
            coroutine.Step();
            return coroutine;
        }

        public void StopAllCoroutines()
        {
            foreach (var coroutine in PlayerLoop.coroutines)
            {
                if (coroutine.owner == this)
                {
                    coroutine.done = true;
                }
            }
        }

        // The GameObject became active in a running scene: Awake once, then OnEnable if enabled.
        internal void Activate()
        {
            if (!awoken)
            {
                awoken = true;
                Send("Awake");
            }
            if (enabledQuiet && !enableSent && !destroyed && owner.activeInHierarchy)
            {
                enableSent = true;
                Send("OnEnable");
            }
        }

        // The GameObject became inactive: OnDisable, and its coroutines end.
        internal void Deactivate()
        {
            if (enableSent)
            {
                enableSent = false;
                Send("OnDisable");
            }
            StopAllCoroutines();
        }

        internal void EnabledChanged()
        {
            if (!awoken || destroyed || owner == null || !owner.activeInHierarchy)
            {
                return;
            }
            if (enabledQuiet && !enableSent)
            {
                enableSent = true;
                Send("OnEnable");
            }
            else if (!enabledQuiet && enableSent)
            {
                enableSent = false;
                Send("OnDisable");
            }
        }

        internal void End()
        {
            Deactivate();
            if (awoken)
            {
                Send("OnDestroy");
            }
            destroyed = true;
        }

        // Calls the script's method of that name, if it has one; an exception is logged, as Unity does.
        internal void Send(string message)
        {
            var method = FindMessage(GetType(), message);
            if (method == null)
            {
                return;
            }
            try
            {
                var result = method.Invoke(this, null);
                // Any message that returns IEnumerator runs as a coroutine here. Unity allows this
                // for Start, but not for Awake or Update.
                if (result is IEnumerator)
                {
                    StartCoroutine((IEnumerator)result);
                }
            }
            catch (TargetInvocationException e)
            {
                Debug.LogException(e.InnerException);
            }
        }

        private static MethodInfo FindMessage(Type type, string message)
        {
            var key = type.AssemblyQualifiedName + ":" + message;
            MethodInfo method;
            if (!messages.TryGetValue(key, out method))
            {
                for (var t = type; method == null && t != typeof(MonoBehaviour); t = t.BaseType)
                {
                    method = t.GetMethod(message, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly, null, Type.EmptyTypes, null);
                }
                messages[key] = method;
            }
            return method;
        }
    }
}
