/*
 * Extends TileData with range, delay and damage values, and adds a Clone that builds a new
 * instance and copies both the base and the added fields into it. The thumbnail, shape and nested
 * configs are copied through their own Clone methods, while enums and numbers are copied by value.
 * An extension method casts a TileData to this type.
 */
using System;
using UnityEngine;

namespace Priravex.QUASALOR
{
	[Serializable]
	public class DestroyVerticalLineTileData : TileData
	{
		public float range;
		public float delay;
		public int damage;

		public DestroyVerticalLineTileData() : base()
		{
			range = 0f;
			delay = 0f;
			// Damage starts at 1 here, while ExplosiveTileData starts at 0.
			damage = 1;
		}

		public override object Clone()
		{
			var clone = new DestroyVerticalLineTileData();

			// A null or empty id is not copied, so the clone keeps the id that a new instance gets
			// from the base constructor.
			clone.id = !String.IsNullOrEmpty(id) ? (String)id.Clone() : clone.id;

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

			return clone;
		}

		public override string[] getItemIds()
		{
			return base.getItemIds();
		}
	}

	public static class DestroyVerticalLineTileDataExtension
	{
		public static DestroyVerticalLineTileData ToDestroyVerticalLineTileData(this TileData data)
		{
			return data as DestroyVerticalLineTileData;
		}
	}
}
