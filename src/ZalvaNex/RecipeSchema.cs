/*
 * Holds the string names for the Recipe table: TableName, the eleven column names and the row
 * keys. Recipe's getters and RecipeTable's field map both look up columns by these Field* values.
 * Changing one here changes it for both at once, and the value must still match the column name in
 * the loaded data.
 */
using GameDBLibrary;

namespace ZalvaNex
{
	public static class RecipeSchema
	{
		public static string TableName = "Recipe";
		/// <summary>
		/// These are public static fields, not const or readonly, so any code can reassign them at
		/// runtime. A reassignment affects every later GetValue call and any table built
		/// afterwards.
		/// </summary>
		public static string FieldgameName = "gameName";
		public static string Fieldingredients = "ingredients";
		public static string FieldlevelCompleteThumbnail = "levelCompleteThumbnail";
		public static string FieldlevelInfoThumbnail = "levelInfoThumbnail";
		public static string FieldplateContentThumbnail = "plateContentThumbnail";
		public static string FieldplateThumbnail = "plateThumbnail";
		public static string FieldrescueThumbnail = "rescueThumbnail";
		public static string Fieldscript = "script";
		public static string Fieldthumbnail = "thumbnail";
		public static string FielduncompletedText = "uncompletedText";
		public static string FieldwinConditionText = "winConditionText";
		/// <summary>
		/// Key* strings are row keys, fit for RecipeTable.GetByKey or TryGetByKey and for the
		/// entries of a RecipePage recipeList. Each key string equals its constant's name with the
		/// Key prefix removed, e.g. KeySweetandSourPork is "SweetandSourPork".
		/// </summary>
		public static string KeyArtichoke = "Artichoke";
		public static string KeyBullabesa = "Bullabesa";
		public static string KeyCaldodeRes = "CaldodeRes";
		public static string KeyCaprese = "Caprese";
		public static string KeyCerdoAgridulce = "CerdoAgridulce";
		public static string KeyCharSiu = "CharSiu";
		public static string KeyChopSuey = "ChopSuey";
		public static string KeyEmpanada = "Empanada";
		public static string KeyFriedIceCream = "FriedIceCream";
		public static string KeyFrigoles = "Frigoles";
		public static string KeyGazpacho = "Gazpacho";
		public static string KeyLasagna = "Lasagna";
		public static string KeyMacarons = "Macarons";
		public static string KeyMagret = "Magret";
		public static string KeyMakiSushi = "MakiSushi";
		public static string KeyMochi = "Mochi";
		public static string KeyOkonomiyaki = "Okonomiyaki";
		public static string KeyPaella = "Paella";
		public static string KeyPanDeMuerto = "PanDeMuerto";
		public static string KeyPate = "Pate";
		public static string KeyPizza = "Pizza";
		public static string KeyQuicheLorraine = "QuicheLorraine";
		public static string KeyRamen = "Ramen";
		public static string KeyRatatouille = "Ratatouille";
		public static string KeySanbeiji = "Sanbeiji";
		public static string KeySardinas = "Sardinas";
		public static string KeySpaghetti = "Spaghetti";
		public static string KeySpringRolls = "SpringRolls";
		public static string KeySweetandSourPork = "SweetandSourPork";
		public static string KeyTacos = "Tacos";
		public static string KeyTalla = "Talla";
		public static string KeyTamal = "Tamal";
		public static string KeyTempura = "Tempura";
		public static string KeyTiramisu = "Tiramisu";
		public static string KeyTorrija = "Torrija";
		public static string KeyTortilla = "Tortilla";
		public static string KeyYakitori = "Yakitori";
	}
}
