// Stand-in for UnityEngine.Transform (Unity engine): parent, children, position and scale of a GameObject (no rotation applied, no rendering).
using System.Collections.Generic;

namespace UnityEngine
{
    public sealed class Transform : Component
    {
        internal readonly List<Transform> children = new List<Transform>();
        private Transform parentTransform;

        internal Transform()
        {
        }

        public Vector3 localPosition { get; set; }

        public Vector3 localScale { get; set; } = Vector3.one;

        public Vector3 position
        {
            get { return parentTransform == null ? localPosition : parentTransform.ToWorld(localPosition); }
            set { localPosition = parentTransform == null ? value : parentTransform.ToLocal(value); }
        }

        public Transform parent
        {
            get { return parentTransform; }
        }

        internal Transform root
        {
            get { return parentTransform == null ? this : parentTransform.root; }
        }

        public int childCount { get { return children.Count; } }

        /// <summary>
        /// An index out of range throws ArgumentOutOfRangeException from the list here, where Unity
        /// throws a UnityException.
        /// </summary>
        public Transform GetChild(int index)
        {
            return children[index];
        }

        public void SetParent(Transform parent)
        {
            SetParent(parent, true);
        }

        public void SetParent(Transform parent, bool worldPositionStays)
        {
            for (var t = parent; t != null; t = t.parentTransform)
            {
                if (t == this)
                {
                    return;
                }
            }
            bool was = gameObject.activeInHierarchy;
            var world = position;
            int scene = root.gameObject.sceneHandle;
            Detach();
            parentTransform = parent;
            if (parent != null)
            {
                parent.children.Add(this);
            }
            else
            {
                gameObject.sceneHandle = scene;
            }
            if (worldPositionStays)
            {
                position = world;
            }
            gameObject.Refresh(was);
        }

        internal void Detach()
        {
            if (parentTransform != null)
            {
                parentTransform.children.Remove(this);
                parentTransform = null;
            }
        }

        internal Vector3 Scale()
        {
            var own = localScale;
            if (parentTransform == null)
            {
                return own;
            }
            var up = parentTransform.Scale();
            return new Vector3(own.x * up.x, own.y * up.y, own.z * up.z);
        }

        private Vector3 ToWorld(Vector3 local)
        {
            var s = Scale();
            return position + new Vector3(local.x * s.x, local.y * s.y, local.z * s.z);
        }

        private Vector3 ToLocal(Vector3 world)
        {
            var s = Scale();
            var d = world - position;
            return new Vector3(s.x != 0 ? d.x / s.x : 0, s.y != 0 ? d.y / s.y : 0, s.z != 0 ? d.z / s.z : 0);
        }
    }
}
