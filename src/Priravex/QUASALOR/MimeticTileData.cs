/*
 * Extends TileData with a single matchDelay value that defaults to 1. Clone builds a new instance
 * and copies the base fields and matchDelay into it. An extension method casts a TileData to this
 * type.
 */
using System;
using UnityEngine;

namespace Priravex.QUASALOR
{
	[Serializable]
	public class MimeticTileData : TileData
	{
		public float matchDelay;

		public MimeticTileData() : base()
		{
			matchDelay = 1f;
		}

		/// <summary>
		/// Deep-copies the nested config objects, as the other tile clones do.
		/// </summary>
		public override object Clone()
		{
			var clone = new MimeticTileData();

			clone.color = color;
			clone.matchConfig = matchConfig != null ? (TileMatchConfigData)matchConfig.Clone() : null;
			clone.health = health;

			// Only a non-empty id is copied; otherwise the clone keeps its constructor default.
			clone.id = !String.IsNullOrEmpty(id) ? (String)id.Clone() : clone.id;

			clone.resourcePath = !string.IsNullOrEmpty(resourcePath) ? (string)resourcePath.Clone() : clone.resourcePath;

			clone.thumbnail = thumbnail != null ? (ThumbnailData)thumbnail.Clone() : null;

			clone.type = type;
			clone.velocityModifier = velocityModifier;
			clone.shape = shape != null ? (ShapeData)shape.Clone() : null;

			clone.matchDelay = matchDelay;

			clone.effectConfig = effectConfig != null ? (TileEffectConfigData)effectConfig.Clone() : null;
			clone.soundConfig = soundConfig != null ? (TileSoundConfigData)soundConfig.Clone() : null;
			clone.damageConfig = damageConfig != null ? (TileDamageConfigData)damageConfig.Clone() : null;

			clone.isDetachable = isDetachable;

			return clone;
		}

		public override string[] getItemIds()
		{
			// Returns the same tile id list as TileData, which comes from the editor helper.
			return base.getItemIds();
		}
	}

	public static class MimeticTileDataExtension
	{
		public static MimeticTileData ToMimeticTileData(this TileData data)
		{
			// Returns null when the object is not a MimeticTileData.
			return data as MimeticTileData;
		}
	}
}
