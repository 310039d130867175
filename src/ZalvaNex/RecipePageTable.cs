/*
 * Declares the four RecipePage columns and gives typed access to RecipePage rows. All four columns
 * are links: two to Thumbnail, one to LocalizationKey and one list to Recipe. These match the
 * tables RecipePage resolves through. The accessors only read the inherited m_data store.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using GameDBLibrary;

namespace ZalvaNex
{

	public class RecipePageTable : TableBase
	{

		public RecipePageTable(Func<string, RowBase> rowFactory) : base(RecipePageSchema.TableName, KeyType.Enum, "Place", rowFactory)
		{
			m_fields = new Dictionary<string, FieldBase>()
		 	{
				{ RecipePageSchema.FieldflagThumbnail, new FieldBase(RecipePageSchema.FieldflagThumbnail, FieldType.Link, false, "Thumbnail") },
				{ RecipePageSchema.Fieldname, new FieldBase(RecipePageSchema.Fieldname, FieldType.Link, false, "LocalizationKey") },
				{ RecipePageSchema.FieldrecipeList, new FieldBase(RecipePageSchema.FieldrecipeList, FieldType.Link, true, "Recipe") },
				{ RecipePageSchema.FieldstampThumbnail, new FieldBase(RecipePageSchema.FieldstampThumbnail, FieldType.Link, false, "Thumbnail") }
			};
		}


		/// <summary>
		/// Indexes m_data with no ContainsKey check first. A row of another type comes back as null
		/// from the as-cast.
		/// </summary>
		public RecipePage GetByKey(string key) {
			return m_data[key] as RecipePage;
		}

		public bool TryGetByKey(string key, out RecipePage row) {
			row = null;
			
			if (m_data.ContainsKey(key))
			{
				row = m_data[key] as RecipePage;
				return row != null;
			}
			else
				return false;
		}

		public Dictionary<string, RecipePage> GetRows()
		{
			return m_data.ToDictionary(entry => entry.Key, entry => (RecipePage)entry.Value);
		}
	}
}
