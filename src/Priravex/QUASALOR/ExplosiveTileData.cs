using System;
using UnityEngine;

namespace Priravex.QUASALOR
{
	/// <summary>
	/// Tile that damages within a range after a delay; damage starts at 0, so it must be set to
	/// hurt anything.
	/// </summary>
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
			damage = 0;
		}

		/// <summary>
		/// matchConfig is assigned by reference, so the copy and the source share one match config
		/// object.
		/// </summary>
		public override object Clone()
		{
			var clone = new ExplosiveTileData();

			clone.color = color;
			clone.matchConfig = matchConfig;
			clone.health = health;

			clone.id = !String.IsNullOrEmpty(id) ? (String)id.Clone() : clone.id;

			clone.resourcePath = !string.IsNullOrEmpty(resourcePath) ? (string)resourcePath.Clone() : clone.resourcePath;

			clone.thumbnail = thumbnail != null ? (ThumbnailData)thumbnail.Clone() : null;

			clone.type = type;
			clone.range = range;
			clone.delay = delay;
			clone.damage = damage;

			// Only effectConfig is deep-copied here; shape, sound and damage configs keep the new
			// instance's defaults.
			clone.effectConfig = effectConfig != null ? (TileEffectConfigData)effectConfig.Clone() : null;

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
		/// <summary>
		/// Yields null for any other tile kind.
		/// </summary>
		public static ExplosiveTileData ToExplosiveTileData(this TileData data)
		{
			return data as ExplosiveTileData;
		}
	}
}
