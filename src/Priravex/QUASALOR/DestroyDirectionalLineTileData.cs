/*
 * Serializable tile data for a line effect with a delay, damage, a flag for changing direction, an
 * initial direction and a list of further directions. The constructor defaults to no delay, damage
 * 1, no direction change, a fresh DirectionData and an empty list. Clone copies base and own
 * fields and clones the nested config objects. An extension method downcasts a TileData to this
 * type.
 */
using System;
using System.Collections.Generic;

namespace Priravex.QUASALOR {
    [Serializable]
    public class DestroyDirectionalLineTileData : TileData
    {
        public float delay;
        public int damage;
        public bool changeDirection;
        public DirectionData initialDirection;
        public List<DirectionData> directions;

        public DestroyDirectionalLineTileData() : base()
        {
            delay = 0f;
            damage = 1;
            changeDirection = false;
            initialDirection = new DirectionData();
            directions = new List<DirectionData>();
        }

        public override object Clone()
        {
            var clone = new DestroyDirectionalLineTileData();
            clone.id = !string.IsNullOrEmpty(id) ? (string)id.Clone() : clone.id;
            clone.resourcePath = !string.IsNullOrEmpty(resourcePath) ? (string)resourcePath.Clone() : clone.resourcePath;
            clone.thumbnail = thumbnail != null ? (ThumbnailData)thumbnail.Clone() : null;
            clone.type = type;
            clone.color = color;
            clone.health = health;
            clone.velocityModifier = velocityModifier;
            clone.matchConfig = matchConfig != null ? (TileMatchConfigData)matchConfig.Clone() : null;
            clone.shape = shape != null ? (ShapeData)shape.Clone() : null;
            clone.effectConfig = effectConfig != null ? (TileEffectConfigData)effectConfig.Clone() : null;
            clone.soundConfig = soundConfig != null ? (TileSoundConfigData)soundConfig.Clone() : null;
            clone.damageConfig = damageConfig != null ? (TileDamageConfigData)damageConfig.Clone() : null;
            clone.isDetachable = isDetachable;
            clone.delay = delay;
            clone.damage = damage;
            clone.changeDirection = changeDirection;
            // The initial direction is cloned, so the copy can be changed without affecting the
            // source.
            clone.initialDirection = initialDirection != null ? (DirectionData)initialDirection.Clone() : null; 
            // A new list is always created, empty when the source is null. AddRange puts the same
            // DirectionData objects into it, so the elements are shared with the source rather
            // than cloned.
            clone.directions = new List<DirectionData>();
            if (directions != null && directions.Count > 0)
            {
                clone.directions.AddRange(directions);
            }
            return clone;
        }

        public override string[] getItemIds()
        {
            return base.getItemIds();
        }
    }

    public static class DestroyDirectionalLineTileDataExtension
    {
        /// <summary>
        /// Returns null for null input or for other TileData subtypes.
        /// </summary>
        public static DestroyDirectionalLineTileData ToDestroyDirectionalLineTileData(this TileData data)
            => data as DestroyDirectionalLineTileData;
    }

}
