/*
 * Names the RecipePage table and its four columns. The Field* strings are what RecipePage passes
 * to GetValue and what RecipePageTable uses as field-map keys.
 */
using GameDBLibrary;

namespace ZalvaNex
{
	public static class RecipePageSchema
	{
		public static string TableName = "RecipePage";
		public static string FieldflagThumbnail = "flagThumbnail";
		public static string Fieldname = "name";
		public static string FieldrecipeList = "recipeList";
		public static string FieldstampThumbnail = "stampThumbnail";
		/// <summary>
		/// Key* values are row keys for RecipePageTable.GetByKey and TryGetByKey.
		/// </summary>
		public static string KeyPlaceChina = "PlaceChina";
		public static string KeyPlaceDefault = "PlaceDefault";
		public static string KeyPlaceMejico = "PlaceMejico";
		public static string KeyPlaceParis = "PlaceParis";
		public static string KeyPlaceRome = "PlaceRome";
		public static string KeyPlaceSpain = "PlaceSpain";
		public static string KeyPlaceTokyo = "PlaceTokyo";
	}
}
