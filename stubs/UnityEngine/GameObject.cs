// Stand-in for UnityEngine.GameObject (Unity engine): a named, activatable holder of components in a scene.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    public sealed class GameObject : Object
    {
        internal readonly List<Component> components = new List<Component>();
        // Build index of the scene that holds this object (its root's counts), or DontDestroyOnLoad.
        internal int sceneHandle;
        // False for prefab templates loaded from Resources: they get no messages and are never found.
        internal bool inScene;
        private bool active = true;

        public GameObject() : this("New Game Object")
        {
        }

        public GameObject(string name) : this(name, false)
        {
            Enter(PlayerLoop.ActiveSceneHandle);
        }

        internal GameObject(string name, bool unused)
        {
            this.name = name;
            transform = new Transform();
            transform.owner = this;
            components.Add(transform);
        }

        public Transform transform { get; private set; }

        /// <summary>
        /// This stub takes any int, whereas Unity only accepts layers 0 to 31 and logs an error for
        /// other values.
        /// </summary>
        public int layer { get; set; }

        public bool activeSelf { get { return active; } }

        public bool activeInHierarchy { get { return inScene && !destroyed && activeInTree; } }

        internal bool activeInTree
        {
            get { return active && (transform.parent == null || transform.parent.gameObject.activeInTree); }
        }

        public void SetActive(bool value)
        {
            if (active == value)
            {
                return;
            }
            bool was = activeInHierarchy;
            active = value;
            Refresh(was);
        }

        internal void SetActiveQuiet(bool value)
        {
            active = value;
        }

        /// <summary>
        /// This stub only matches the whole name, unlike Unity, where a name containing '/' is
        /// followed as a path through the hierarchy.
        /// </summary>
        public static GameObject Find(string name)
        {
            foreach (var go in PlayerLoop.objects)
            {
                if (go.name == name && go.activeInHierarchy)
                {
                    return go;
                }
            }
            return null;
        }

        public T AddComponent<T>() where T : Component
        {
            return (T)AddComponent(typeof(T));
        }

        public Component AddComponent(Type componentType)
        {
            var component = AttachComponent(componentType);
            if (activeInHierarchy && component is MonoBehaviour)
            {
                ((MonoBehaviour)component).Activate();
            }
            return component;
        }

        internal Component AttachComponent(Type componentType)
        {
            var component = (Component)Activator.CreateInstance(componentType, true);
            component.owner = this;
            components.Add(component);
            return component;
        }

        public T GetComponent<T>()
        {
            foreach (var component in components)
            {
                if (component is T && !component.destroyed)
                {
                    return (T)(object)component;
                }
            }
            return default(T);
        }

        public Component GetComponent(Type type)
        {
            foreach (var component in components)
            {
                if (type.IsInstanceOfType(component) && !component.destroyed)
                {
                    return component;
                }
            }
            return null;
        }

        public T GetComponentInChildren<T>(bool includeInactive = false)
        {
            var found = GetComponentsInChildren<T>(includeInactive);
            return found.Length > 0 ? found[0] : default(T);
        }

        public T[] GetComponentsInChildren<T>(bool includeInactive = false)
        {
            var list = new List<T>();
            var tree = new List<GameObject>();
            Collect(tree, !includeInactive);
            foreach (var go in tree)
            {
                go.AddComponents(list);
            }
            return list.ToArray();
        }

        public T GetComponentInParent<T>()
        {
            var found = GetComponentsInParent<T>();
            return found.Length > 0 ? found[0] : default(T);
        }

        public T[] GetComponentsInParent<T>(bool includeInactive = false)
        {
            var list = new List<T>();
            for (var t = transform; t != null; t = t.parent)
            {
                if (includeInactive || t.gameObject.activeInTree)
                {
                    t.gameObject.AddComponents(list);
                }
            }
            return list.ToArray();
        }

        private void AddComponents<T>(List<T> list)
        {
            foreach (var component in components)
            {
                if (component is T && !component.destroyed)
                {
                    list.Add((T)(object)component);
                }
            }
        }

        // This object and its children, depth first; activeOnly leaves out inactive branches.
        internal void Collect(List<GameObject> list, bool activeOnly)
        {
            if (activeOnly && !activeInTree)
            {
                return;
            }
            list.Add(this);
            foreach (var child in transform.children)
            {
                child.gameObject.Collect(list, activeOnly);
            }
        }

        // Puts this hierarchy into a running scene: its active objects get Awake and OnEnable.
        internal void Enter(int scene)
        {
            sceneHandle = scene;
            var tree = new List<GameObject>();
            Collect(tree, false);
            foreach (var go in tree)
            {
                go.inScene = true;
                PlayerLoop.objects.Add(go);
            }
            foreach (var go in tree)
            {
                if (go.activeInHierarchy)
                {
                    go.SendActivation(true);
                }
            }
        }

        // After a change of own or parent state: messages to the objects whose activeInHierarchy changed.
        internal void Refresh(bool was)
        {
            bool now = activeInHierarchy;
            if (was == now)
            {
                return;
            }
            var tree = new List<GameObject>();
            Collect(tree, now);
            foreach (var go in tree)
            {
                if (go == this || go.active)
                {
                    go.SendActivation(now);
                }
            }
        }

        private void SendActivation(bool activate)
        {
            foreach (var component in components.ToArray())
            {
                var behaviour = component as MonoBehaviour;
                if (behaviour != null && !behaviour.destroyed)
                {
                    if (activate)
                    {
                        behaviour.Activate();
                    }
                    else
                    {
                        behaviour.Deactivate();
                    }
                }
            }
        }

        internal void RemoveComponent(Component component)
        {
            if (component is MonoBehaviour)
            {
                ((MonoBehaviour)component).End();
            }
            components.Remove(component);
            component.destroyed = true;
        }

        internal void DestroyHierarchy()
        {
            if (destroyed)
            {
                return;
            }
            var tree = new List<GameObject>();
            Collect(tree, false);
            foreach (var go in tree)
            {
                go.SendActivation(false);
            }
            foreach (var go in tree)
            {
                foreach (var component in go.components.ToArray())
                {
                    if (component is MonoBehaviour)
                    {
                        ((MonoBehaviour)component).End();
                    }
                    component.destroyed = true;
                }
                go.destroyed = true;
                PlayerLoop.objects.Remove(go);
            }
            transform.Detach();
        }
    }
}
