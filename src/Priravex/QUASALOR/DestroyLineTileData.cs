/*
 * Serializable tile data adding range, delay and damage to TileData, all zero by default. Clone
 * builds a new instance and copies the base fields in its own order. It clones nested config,
 * thumbnail and shape objects, and keeps the constructor's id and resource path when the source
 * values are null or empty. An extension method downcasts a TileData to this type.
 */
using System;
using UnityEngine;

namespace Priravex.QUASALOR
{
    [Serializable]
    public class DestroyLineTileData : TileData 
    {
        public float range;
        public float delay;
        public int damage;

        public DestroyLineTileData() : base()
        {
            range = 0f;
            delay = 0f;
            damage = 0;
        }

        public override object Clone()
        {
            var clone = new DestroyLineTileData();
            clone.color = color;
            clone.matchConfig = matchConfig != null ? (TileMatchConfigData)matchConfig.Clone() : null;
            clone.health = health;
            clone.id = !string.IsNullOrEmpty(id) ? (string)id.Clone() : clone.id;
            clone.resourcePath = !string.IsNullOrEmpty(resourcePath) ? (string)resourcePath.Clone() : clone.resourcePath;
            clone.thumbnail = thumbnail != null ? (ThumbnailData)thumbnail.Clone() : null;
            clone.type = type;
            clone.velocityModifier = velocityModifier;
            clone.shape = shape != null ? (ShapeData)shape.Clone() : null;
            clone.effectConfig = effectConfig != null ? (TileEffectConfigData)effectConfig.Clone() : null;
            clone.soundConfig = soundConfig != null ? (TileSoundConfigData)soundConfig.Clone() : null;
            clone.damageConfig = damageConfig != null ? (TileDamageConfigData)damageConfig.Clone() : null;
            clone.isDetachable = isDetachable;
            clone.range = range;
            clone.delay = delay;
            clone.damage = damage;
            return clone;
        }

        /// <summary>
        /// Reports only the ids the base class reports.
        /// </summary>
        public override string[] getItemIds()
        {
            return base.getItemIds();
        }
    }

    public static class DestroyLineTileDataExtension
    {
        /// <summary>
        /// Returns null when data is null or is another subtype.
        /// </summary>
        public static DestroyLineTileData ToDestroyLineTileData(this TileData data)
            => data as DestroyLineTileData;
    }
}
