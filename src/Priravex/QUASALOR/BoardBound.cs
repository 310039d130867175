/*
 * Scene object whose entity setup runs the base setup first, then copies the four inspector bound
 * flags onto the entity. It also records the transform's current world position and marks the
 * entity collidable.
 */
using UnityEngine;
using Entitas;

namespace Priravex.QUASALOR
{
    public class BoardBound : GameObjecEntity
    {
        public bool isLeftBound;
        public bool isRightBound;
        public bool isTopBound;
        public bool isBottomBound;

        public override void AddComponents(GameEntity entity)
        {
            base.AddComponents(entity);

            entity.isLeftBound = isLeftBound;
            entity.isRightBound = isRightBound;
            entity.isTopBound = isTopBound;
            entity.isBottomBound = isBottomBound;

            entity.AddPosition(gameObject.transform.position);
            entity.isCollidable = true;
        }
    }
}
