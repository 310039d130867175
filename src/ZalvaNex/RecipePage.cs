/*
 * Exposes a recipe page row: two thumbnail links, a localized name link and an ordered list of
 * recipe links. Single links resolve a key to a row through the shared GameDB. The recipe list is
 * read as a List<object> of keys and mapped element by element to Recipe rows.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using GameDBLibrary;

using TypeHelpers = GameDBHelpers.TypeHelpers;

using UnityEngine;

namespace ZalvaNex
{
	public class RecipePage : RowBase
	{
		private GameDB m_gameDB;


		public RecipePage(string key, GameDB gameDB)
		: base(key)
		{
			m_gameDB = gameDB;
		}

		public string flagThumbnailKeyVal
		{ get { return (string)Convert.ChangeType(GetValue(RecipePageSchema.FieldflagThumbnail), typeof(string)); } }
		public Thumbnail flagThumbnailVal
		{ get { return flagThumbnailKeyVal != null ? m_gameDB.ThumbnailTable.GetByKey(flagThumbnailKeyVal) : null; } }
		public string nameKeyVal
		{ get { return (string)Convert.ChangeType(GetValue(RecipePageSchema.Fieldname), typeof(string)); } }
		public LocalizationKey nameVal
		{ get { return nameKeyVal != null ? m_gameDB.LocalizationKeyTable.GetByKey(nameKeyVal) : null; } }
		/// <summary>
		/// Expects the stored value to be a List&lt;object&gt;. Anything else makes the as-cast
		/// yield null, and Select then throws ArgumentNullException. Null elements stay null.
		/// </summary>
		public List<string> recipeListKeyVal
		{ get { return (GetValue(RecipePageSchema.FieldrecipeList) as List<object>).Select(objVal => (string)Convert.ChangeType(objVal, typeof(string))).ToList(); } }
		/// <summary>
		/// Keeps order and length: keys ["Pizza", null] become [the Pizza Recipe, null]. The key
		/// list is rebuilt and every key looked up again on each access.
		/// </summary>
		public List<Recipe> recipeListVal
		{ get { return recipeListKeyVal.Select(key => key != null ? m_gameDB.RecipeTable.GetByKey(key) : null).ToList(); } }
		public string stampThumbnailKeyVal
		{ get { return (string)Convert.ChangeType(GetValue(RecipePageSchema.FieldstampThumbnail), typeof(string)); } }
		public Thumbnail stampThumbnailVal
		{ get { return stampThumbnailKeyVal != null ? m_gameDB.ThumbnailTable.GetByKey(stampThumbnailKeyVal) : null; } }
	}

}
