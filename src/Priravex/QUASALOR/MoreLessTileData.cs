/*
 * Extends TileData with an amount, a sign flag and four trigger name strings. Clone builds a new
 * instance, copies the base fields, copies the nested configs through their own Clone methods, and
 * then copies the amount, the flag and the triggers. The extension method casts any TileData to
 * this type or yields null. Unlike the other tile subtypes here, this class does not override
 * getItemIds, so it inherits the TileData version.
 */
using System;
using UnityEngine;

namespace Priravex.QUASALOR
{
	[Serializable]
	public class MoreLessTileData : TileData
	{
		public int amount;
		public bool isPositive;

		public string startLessTrigger;
		public string startMoreTrigger;
		public string goToLessTrigger;
		public string goToMoreTrigger;

		public MoreLessTileData() : base()
		{
			amount = 0;
			isPositive = true;

			startLessTrigger = string.Empty;
			startMoreTrigger = string.Empty;
			goToLessTrigger = string.Empty;
			goToMoreTrigger = string.Empty;
		}

		public override object Clone()
		{
			var clone = new MoreLessTileData();

			// A null or empty id leaves the clone with the default id from the base constructor.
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

			clone.amount = amount;
			clone.isPositive = isPositive;
			// A null or empty trigger name becomes string.Empty in the clone, so a clone never
			// holds a null trigger.
			clone.startLessTrigger = !string.IsNullOrEmpty(startLessTrigger) ? (string)startLessTrigger.Clone() : string.Empty;
			clone.startMoreTrigger = !string.IsNullOrEmpty(startMoreTrigger) ? (string)startMoreTrigger.Clone() : string.Empty;
			clone.goToLessTrigger = !string.IsNullOrEmpty(goToLessTrigger) ? (string)goToLessTrigger.Clone() : string.Empty;
			clone.goToMoreTrigger = !string.IsNullOrEmpty(goToMoreTrigger) ? (string)goToMoreTrigger.Clone() : string.Empty;

			return clone;
		}
	}

	public static class MoreLessTileDataExtension
	{
		public static MoreLessTileData ToMoreLessTileData(this TileData data)
		{
			return data as MoreLessTileData;
		}
	}
}
