/*
 * Serializable tile data that adds range, delay, damage and a special effect id to TileData. The
 * constructor sets defaults of range 1, damage 1, no delay and an empty effect id. Clone rebuilds
 * a copy field by field and clones each nested config object that is present. An extension method
 * downcasts a TileData to this type.
 */
using System;
using UnityEngine;

namespace Priravex.QUASALOR
{
    [Serializable]
    public class ButterflyTileData : TileData
    {
        public float range;
        public float delay;
        public int damage;
        public string specialEffectId;

        public ButterflyTileData()
        {
            range = 1;
            delay = 0f;
            damage = 1;
            specialEffectId = string.Empty;
        }

        public override object Clone()
        {
            var clone = new ButterflyTileData();
            // A null or empty id or resource path is skipped, so the clone keeps the constructor's
            // defaults for them.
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
            clone.range = range;
            clone.delay = delay;
            clone.damage = damage;
            // An empty source effect id leaves the clone with the string.Empty set by its
            // constructor.
            clone.specialEffectId = !string.IsNullOrEmpty(specialEffectId) ? (string)specialEffectId.Clone() : clone.specialEffectId;
            return clone;
          }

        /// <summary>
        /// Adds no ids of its own; the result is exactly what the base returns.
        /// </summary>
        public override string[] getItemIds()
        {
            return base.getItemIds();
        }
    }

    public static class ButterflyTileDataExtension
    {
        /// <summary>
        /// Yields null for null input or for any other TileData subtype.
        /// </summary>
        public static ButterflyTileData ToButterflyTileData(this TileData data)
            => data as ButterflyTileData;
    }

}
