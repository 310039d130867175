/*
 * Defines serializable tile data with an integer amount, and an extension method that downcasts a
 * TileData to this type. Clone builds a new instance field by field. It clones the thumbnail,
 * shape and config objects when present and copies the value fields directly.
 */
using System;
using UnityEngine;

namespace Priravex.QUASALOR
{
    [Serializable]
    public class AddMovesTileData : TileData
    {
        public int amount;

        public AddMovesTileData()
        {
            amount = 0;
        }

        public override object Clone()
        {
            var clone = new AddMovesTileData();
            // A null or empty id is not copied, so the clone keeps whatever id its own constructor
            // left.
            clone.id = !string.IsNullOrEmpty(id) ? (string)id.Clone() : clone.id;
            // Unlike id, a null or empty resource path becomes string.Empty rather than the new
            // instance's default.
            clone.resourcePath = !string.IsNullOrEmpty(resourcePath) ? (string)resourcePath.Clone() : string.Empty;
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
            clone.amount = amount;
            return clone;
        }
    }

    public static class AddMovesTileDataExtension
    {
        /// <summary>
        /// Returns null when data is null or is not an AddMovesTileData.
        /// </summary>
        public static AddMovesTileData ToAddMovesTileData(this TileData data)
            => data as AddMovesTileData;
    }
}
