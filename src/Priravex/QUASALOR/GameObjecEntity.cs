using UnityEngine;

namespace Priravex.QUASALOR
{
    /// <summary>
    /// Scene object that becomes a game entity when it starts; subclasses add their components in
    /// AddComponents. The entity is linked to the object's view controller, if it has one.
    /// </summary>
    public class GameObjecEntity : MonoBehaviour
    {
        protected virtual void Start()
        {
            AddComponents(Contexts.sharedInstance.game.CreateEntity());
        }

        public virtual void AddComponents(GameEntity entity)
        {
            var view = GetComponent<IViewController>();
            if (view != null)
            {
                entity.AddView(view);
                view.Link(entity);
            }
        }
    }
}
