/*
 * Declares the Recipe table's eleven columns and gives typed access to its rows. Six columns are
 * Link fields whose targets name the LocalizationKey and Thumbnail tables that Recipe resolves
 * through. Five are String fields. None are lists. GetByKey, TryGetByKey and GetRows read the
 * inherited m_data store and differ in how they handle absent or mistyped rows.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using GameDBLibrary;

namespace ZalvaNex
{

	public class RecipeTable : TableBase
	{

		public RecipeTable(Func<string, RowBase> rowFactory) : base(RecipeSchema.TableName, KeyType.None, null, rowFactory)
		{
			m_fields = new Dictionary<string, FieldBase>()
		 	{
				{ RecipeSchema.FieldgameName, new FieldBase(RecipeSchema.FieldgameName, FieldType.Link, false, "LocalizationKey") },
				{ RecipeSchema.Fieldingredients, new FieldBase(RecipeSchema.Fieldingredients, FieldType.String, false, null) },
				{ RecipeSchema.FieldlevelCompleteThumbnail, new FieldBase(RecipeSchema.FieldlevelCompleteThumbnail, FieldType.Link, false, "Thumbnail") },
				{ RecipeSchema.FieldlevelInfoThumbnail, new FieldBase(RecipeSchema.FieldlevelInfoThumbnail, FieldType.Link, false, "Thumbnail") },
				{ RecipeSchema.FieldplateContentThumbnail, new FieldBase(RecipeSchema.FieldplateContentThumbnail, FieldType.Link, false, "Thumbnail") },
				{ RecipeSchema.FieldplateThumbnail, new FieldBase(RecipeSchema.FieldplateThumbnail, FieldType.Link, false, "Thumbnail") },
				{ RecipeSchema.FieldrescueThumbnail, new FieldBase(RecipeSchema.FieldrescueThumbnail, FieldType.Link, false, "Thumbnail") },
				{ RecipeSchema.Fieldscript, new FieldBase(RecipeSchema.Fieldscript, FieldType.String, false, null) },
				{ RecipeSchema.Fieldthumbnail, new FieldBase(RecipeSchema.Fieldthumbnail, FieldType.Link, false, "Thumbnail") },
				{ RecipeSchema.FielduncompletedText, new FieldBase(RecipeSchema.FielduncompletedText, FieldType.String, false, null) },
				{ RecipeSchema.FieldwinConditionText, new FieldBase(RecipeSchema.FieldwinConditionText, FieldType.String, false, null) }
			};
		}


		public Recipe GetByKey(string key) {
			return m_data[key] as Recipe;
		}

		/// <summary>
		/// A true result guarantees row holds a non-null Recipe. On false, row is null.
		/// </summary>
		public bool TryGetByKey(string key, out Recipe row) {
			row = null;
			
			if (m_data.ContainsKey(key))
			{
				row = m_data[key] as Recipe;
				return row != null;
			}
			else
				return false;
		}

		/// <summary>
		/// Builds a new dictionary on each call, so adding or removing entries in it leaves the
		/// table unchanged. The Recipe objects themselves are shared. A row of another type makes
		/// the explicit cast throw InvalidCastException.
		/// </summary>
		public Dictionary<string, Recipe> GetRows()
		{
			return m_data.ToDictionary(entry => entry.Key, entry => (Recipe)entry.Value);
		}
	}
}
