using Entitas;
using UnityEngine;

namespace Priravex.QUASALOR
{
    /// <summary>
    /// View of an entity on a game object: position, scale, layer and activity go to the object;
    /// the entity is linked here while the view lives.
    /// </summary>
    public class UnityViewController : MonoBehaviour, IViewController
    {
        protected Vector3 rotation;

        public Vector3 Position
        {
            get { return transform.position; }
            set { transform.position = value; }
        }

        public Vector3 LocalPosition
        {
            get { return transform.localPosition; }
            set { transform.localPosition = value; }
        }

        public Vector3 Scale
        {
            get { return transform.localScale; }
            set { transform.localScale = value; }
        }

        /// <summary>
        /// Euler angles in degrees.
        /// </summary>
        public Vector3 Rotation
        {
            get { return rotation; }
            set { rotation = value; }
        }

        public int Layer
        {
            get { return gameObject.layer; }
            set { gameObject.layer = value; }
        }

        public bool Active
        {
            get { return gameObject.activeSelf; }
            set { gameObject.SetActive(value); }
        }

        public IEntity Entity { get; set; }

        public bool IsInitialized { get; set; }

        public void InitializeView(Contexts contexts, IEntity entity)
        {
            Link(entity);
            IsInitialized = true;
        }

        public void DestroyView()
        {
            Unlink();
            Destroy(gameObject);
        }

        public void Link(IEntity entity)
        {
            Entity = entity;
        }

        public void Unlink()
        {
            Entity = null;
        }

        public void ChangeLayer(string layer)
        {
            Layer = LayerMask.NameToLayer(layer);
        }

        public void SetViewParent(IViewController parent)
        {
            var parentComponent = parent as Component;
            transform.SetParent(parentComponent != null ? parentComponent.transform : null);
        }

        /// <summary>
        /// Turns the view about Z so that its right side points at the point.
        /// </summary>
        public void LookAtView(Vector3 point)
        {
            var direction = point - Position;
            rotation = new Vector3(0f, 0f, (float)(System.Math.Atan2(direction.y, direction.x) * 180.0 / System.Math.PI));
        }

        public Priravex.BSM.GameItem[] GetGameItems()
        {
            return GetComponentsInChildren<Priravex.BSM.GameItem>();
        }

        public GameStage GetGameStage()
        {
            return GetComponent<GameStage>();
        }

        /// <summary>
        /// Destroys every object under the view, keeping the view itself.
        /// </summary>
        public void DeleteInnerComponents()
        {
            for (int i = transform.childCount - 1; i >= 0; i--)
            {
                Destroy(transform.GetChild(i).gameObject);
            }
        }

        public void DelayedDestroy(float delay)
        {
            Unlink();
            Destroy(gameObject, delay);
        }
    }
}
