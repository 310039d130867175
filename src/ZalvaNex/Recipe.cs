/*
 * Exposes one recipe row as typed properties. Six columns are links: for each, a KeyVal property
 * returns the stored key string and a Val property turns that key into a row. That row comes from
 * LocalizationKeyTable for gameName and from ThumbnailTable for the five thumbnail columns. The
 * remaining columns are plain strings returned as stored. Nothing is cached, so every read goes
 * back to GetValue and, for links, repeats the table lookup.
 */
using System;
using GameDBLibrary;

using TypeHelpers = GameDBHelpers.TypeHelpers;

using UnityEngine;

namespace ZalvaNex
{
	public class Recipe : RowBase
	{
		private GameDB m_gameDB;


		public Recipe(string key, GameDB gameDB)
		: base(key)
		{
			m_gameDB = gameDB;
		}

		/// <summary>
		/// Returns the raw key, which is null when the stored value is null. The Val property below
		/// resolves it.
		/// </summary>
		public string gameNameKeyVal
		{ get { return (string)Convert.ChangeType(GetValue(RecipeSchema.FieldgameName), typeof(string)); } }
		/// <summary>
		/// Resolves through LocalizationKeyTable rather than ThumbnailTable. This matches the
		/// "LocalizationKey" link target that RecipeTable declares for gameName.
		/// </summary>
		public LocalizationKey gameNameVal
		{ get { return gameNameKeyVal != null ? m_gameDB.LocalizationKeyTable.GetByKey(gameNameKeyVal) : null; } }
		/// <summary>
		/// ingredients, script, uncompletedText and winConditionText are plain String columns with
		/// no lookup. Whatever text they hold is passed through unchanged.
		/// </summary>
		public string ingredientsVal
		{ get { return (string)Convert.ChangeType(GetValue(RecipeSchema.Fieldingredients), typeof(string)); } }
		public string levelCompleteThumbnailKeyVal
		{ get { return (string)Convert.ChangeType(GetValue(RecipeSchema.FieldlevelCompleteThumbnail), typeof(string)); } }
		/// <summary>
		/// Each thumbnail getter follows the same rule. A null key gives null without touching
		/// ThumbnailTable, while an empty string is still passed to GetByKey.
		/// </summary>
		public Thumbnail levelCompleteThumbnailVal
		{ get { return levelCompleteThumbnailKeyVal != null ? m_gameDB.ThumbnailTable.GetByKey(levelCompleteThumbnailKeyVal) : null; } }
		public string levelInfoThumbnailKeyVal
		{ get { return (string)Convert.ChangeType(GetValue(RecipeSchema.FieldlevelInfoThumbnail), typeof(string)); } }
		public Thumbnail levelInfoThumbnailVal
		{ get { return levelInfoThumbnailKeyVal != null ? m_gameDB.ThumbnailTable.GetByKey(levelInfoThumbnailKeyVal) : null; } }
		public string plateContentThumbnailKeyVal
		{ get { return (string)Convert.ChangeType(GetValue(RecipeSchema.FieldplateContentThumbnail), typeof(string)); } }
		public Thumbnail plateContentThumbnailVal
		{ get { return plateContentThumbnailKeyVal != null ? m_gameDB.ThumbnailTable.GetByKey(plateContentThumbnailKeyVal) : null; } }
		public string plateThumbnailKeyVal
		{ get { return (string)Convert.ChangeType(GetValue(RecipeSchema.FieldplateThumbnail), typeof(string)); } }
		public Thumbnail plateThumbnailVal
		{ get { return plateThumbnailKeyVal != null ? m_gameDB.ThumbnailTable.GetByKey(plateThumbnailKeyVal) : null; } }
		public string rescueThumbnailKeyVal
		{ get { return (string)Convert.ChangeType(GetValue(RecipeSchema.FieldrescueThumbnail), typeof(string)); } }
		public Thumbnail rescueThumbnailVal
		{ get { return rescueThumbnailKeyVal != null ? m_gameDB.ThumbnailTable.GetByKey(rescueThumbnailKeyVal) : null; } }
		public string scriptVal
		{ get { return (string)Convert.ChangeType(GetValue(RecipeSchema.Fieldscript), typeof(string)); } }
		public string thumbnailKeyVal
		{ get { return (string)Convert.ChangeType(GetValue(RecipeSchema.Fieldthumbnail), typeof(string)); } }
		/// <summary>
		/// Every access calls thumbnailKeyVal and then ThumbnailTable.GetByKey again.
		/// </summary>
		public Thumbnail thumbnailVal
		{ get { return thumbnailKeyVal != null ? m_gameDB.ThumbnailTable.GetByKey(thumbnailKeyVal) : null; } }
		public string uncompletedTextVal
		{ get { return (string)Convert.ChangeType(GetValue(RecipeSchema.FielduncompletedText), typeof(string)); } }
		public string winConditionTextVal
		{ get { return (string)Convert.ChangeType(GetValue(RecipeSchema.FieldwinConditionText), typeof(string)); } }
	}

}
