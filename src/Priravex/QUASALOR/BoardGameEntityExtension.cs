/*
 * Add-or-replace helpers for game entity components. Generated AddX methods throw when the
 * component already exists, so each helper checks hasX and replaces instead. Callers can therefore
 * set a value without knowing whether it was set before. Replacing still notifies groups, so
 * reactive systems watching these components see every call.
 */
using Entitas;
using UnityEngine;
using System;

namespace Priravex.QUASALOR
{
    public static class BoardGameEntityExtension
    {

        #region Single Components

        #region Parent

        public static void SetParentEntity(this GameEntity entity, GameEntity parentEntity)
        {
            // A null parent still stores a Parent component holding null, rather than removing it.
            if(parentEntity == null)
            {
                entity.SetParent(null);
            }
            else if (parentEntity != null && parentEntity.hasView && parentEntity.view.instance != null)
            {
                entity.SetParent(parentEntity.view.instance);
            }
        }

        public static void SetParent(this GameEntity entity, IViewController viewController)
        {
            if (entity.hasParent)
            {
                entity.ReplaceParent(viewController);
            }
            else
            {
                entity.AddParent(viewController);
            }
        }

        #endregion

        #region Attach

        public static void AttachTo(this GameEntity entity, GameEntity docker)
        {
            // If either side is null, this does nothing.
            if (entity != null && docker != null)
            {
                if (entity.hasAttached)
                {
                    entity.ReplaceAttached(docker);
                }
                else
                {
                    entity.AddAttached(docker);
                }
            }
        }

        #endregion

        #region Select

        public static void Select(this GameEntity entity, GameEntity selectedEntity)
        {
            // A null selectedEntity is stored as is.
            if (entity.hasSelectedEntity)
            {
                entity.ReplaceSelectedEntity(selectedEntity);
            }
            else
            {
                entity.AddSelectedEntity(selectedEntity);
            }
        }

        #endregion

        #region ChangeLayer

        public static void ChangeLayerTo(this GameEntity entity, string layer)
        {
            // Entities without a live view, or calls with an empty layer name, leave the entity
            // unchanged.
            if (entity.hasView && entity.view.instance != null && !String.IsNullOrEmpty(layer))
            {
                entity.view.instance.ChangeLayer(layer);
            }
        }

        #endregion

        #region Position

        public static void ChangeVelocity(this GameEntity entity, float velocity)
        {
            if (entity.hasVelocity)
            {
                entity.ReplaceVelocity(velocity);
            }
            else
            {
                entity.AddVelocity(velocity);
            }
        }

        public static void ChangeMaxVelocity(this GameEntity entity, float velocity)
        {
            if (entity.hasMaxVelocity)
            {
                entity.ReplaceMaxVelocity(velocity);
            }
            else
            {
                entity.AddMaxVelocity(velocity);
            }
        }

        public static void ChangeAcceleration(this GameEntity entity, float acceleration)
        {
            if (entity.hasAcceleration)
            {
                entity.ReplaceAcceleration(acceleration);
            }
            else
            {
                entity.AddAcceleration(acceleration);
            }
        }

        public static void ChangeDirection(this GameEntity entity, Vector3 direction)
        {
            if (entity.hasDirection)
            {
                // The direction is stored as a unit vector, so (3,4,0) becomes (0.6,0.8,0); Unity
                // returns zero for a near-zero vector.
                entity.ReplaceDirection(direction.normalized);
            }
            else
            {
                entity.AddDirection(direction.normalized);
            }
        }

        /// <summary>
        /// Despite the name, an existing target is replaced; offset defaults to 0.1 and is stored
        /// with the position.
        /// </summary>
        public static void AddTargetPosition(this GameEntity entity, Vector3 targetPosition, float offset = 0.1f)
        {
            if (entity.hasTarget)
            {
                entity.ReplaceTarget(targetPosition, offset);
            }
            else
            {
                entity.AddTarget(targetPosition, offset);
            }
        }

        public static void ChangePosition(this GameEntity entity, Vector3 position)
        {
            if (entity.hasPosition)
            {
                entity.ReplacePosition(position);
            }
            else
            {
                entity.AddPosition(position);
            }
        }

        #endregion

        #endregion
    }
}
