/*
 * Extends TileData with range, delay and damage values. Clone copies the base fields and these
 * three values into a new instance. An extension method casts a TileData to this type and returns
 * null when the object is of another type.
 */
using System;
using UnityEngine;

namespace Priravex.QUASALOR
{
	[Serializable]
	public class ExplosiveTileData : TileData
	{
		public float range;
		public float delay;
		public int damage;

		public ExplosiveTileData() : base()
		{
			range = 0f;
			delay = 0f;
			// Damage starts at 0, so a new instance deals no damage until the field is set.
			damage = 0;
		}

		/// <summary>
		/// Deep-copies the nested config objects, as the other tile clones do.
		/// </summary>
		public override object Clone()
		{
			var clone = new ExplosiveTileData();

			clone.color = color;
			clone.matchConfig = matchConfig != null ? (TileMatchConfigData)matchConfig.Clone() : null;
			clone.health = health;

			// A null or empty id falls back to the id that a new instance starts with.
			clone.id = !String.IsNullOrEmpty(id) ? (String)id.Clone() : clone.id;

			clone.resourcePath = !string.IsNullOrEmpty(resourcePath) ? (string)resourcePath.Clone() : clone.resourcePath;

			clone.thumbnail = thumbnail != null ? (ThumbnailData)thumbnail.Clone() : null;

			clone.type = type;
			clone.velocityModifier = velocityModifier;
			clone.shape = shape != null ? (ShapeData)shape.Clone() : null;
			clone.range = range;
			clone.delay = delay;
			clone.damage = damage;

			clone.effectConfig = effectConfig != null ? (TileEffectConfigData)effectConfig.Clone() : null;
			clone.soundConfig = soundConfig != null ? (TileSoundConfigData)soundConfig.Clone() : null;
			clone.damageConfig = damageConfig != null ? (TileDamageConfigData)damageConfig.Clone() : null;

			clone.isDetachable = isDetachable;

			return clone;
		}

		public override string[] getItemIds()
		{
			return base.getItemIds();
		}
	}

	public static class ExplosiveTileDataExtension
	{
		public static ExplosiveTileData ToExplosiveTileData(this TileData data)
		{
			// The as cast yields null for a null input or for a TileData of another subtype.
			return data as ExplosiveTileData;
		}
	}
}
