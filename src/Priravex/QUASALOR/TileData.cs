/*
 * Defines the base tile record: type, color, health, the match, effect, sound and damage configs,
 * thumbnail, shape, velocity modifier, two detachability flags and score. The constructor gives
 * every config and the thumbnail a fresh default object but leaves shape null. Clone creates a new
 * TileData, copies every field declared here and clones reference-type members through their own
 * Clone, so the copy gets its own config objects. getItemIds returns the editor's tile id list.
 * Subclasses override Clone to build their own type and copy these fields themselves.
 */
using Priravex.Common.Data;
using Priravex.Common.Editor;
using System;
using UnityEngine;
using Priravex.QUASALOR.Editor;
using Priravex.Common;

namespace Priravex.QUASALOR
{
	[Serializable]
	public class TileData : DBDataResource, ICloneable, IEnumeration
	{
		public TileType type;
		public TileColor color;
		public float health;
		public TileMatchConfigData matchConfig;
		public ThumbnailData thumbnail;
		public ShapeData shape;
		public float velocityModifier;
		public TileEffectConfigData effectConfig;
		public TileSoundConfigData soundConfig;
		public TileDamageConfigData damageConfig;
		public bool isDetachable;
		public bool isDetachableByIsland;
		public float score;

		public TileData()
		{
			type = TileType.Normal;
			color = TileColor.Red;
			health = 1f;
			matchConfig = new TileMatchConfigData();
			thumbnail = new ThumbnailData();
			// Shape stays null by default, so code that reads it must handle a missing shape;
			// Clone keeps that null.
			shape = null;
			velocityModifier = 0f;
			effectConfig = new TileEffectConfigData();
			soundConfig = new TileSoundConfigData();
			damageConfig = new TileDamageConfigData();
			isDetachable = true;
			isDetachableByIsland = true;
			score = 0;
		}

		public virtual object Clone()
		{
			var clone = new TileData();

			clone.id = id;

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
			clone.isDetachableByIsland = isDetachableByIsland;
			clone.score = score;

			return clone;
		}

		public virtual string[] getItemIds()
		{
			return EditorHelper.getTileIds();
		}
	}
}
