/*
 * Row for a level. It exposes the game mode, game name and resource path strings, plus a recipe
 * list. That list is read as raw keys and then resolved through the GameDB's RecipeTable.
 */
using GameDBLibrary;
using System.Collections.Generic;
using System.Linq;

namespace ZalvaNex
{
	public class Level : RowBase
	{
		private GameDB m_gameDB;

		public Level(string key, GameDB gameDB)
			: base(key)
		{
			m_gameDB = gameDB;
		}

		public string gameModeVal
		{
			get
			{
				return (string)System.Convert.ChangeType(GetValue(LevelSchema.FieldgameMode), typeof(string));
			}
		}

		public string gameNameVal
		{
			get
			{
				return (string)System.Convert.ChangeType(GetValue(LevelSchema.FieldgameName), typeof(string));
			}
		}

		public List<string> recipesListKeyVal
		{
			get 
			{
				// If the stored value is not a List<object>, the "as" cast yields null and Select
				// throws ArgumentNullException.
				return (GetValue(LevelSchema.FieldrecipesList) as List<object>).Select((object objVal) =>
				{
					return (string)System.Convert.ChangeType(objVal, typeof(string));
				}).ToList();
			}
		}

		public List<Recipe> recipesListVal
		{
			get
			{
				// Rebuilt on each access and keeps the key order. Null keys stay null, so ["a",
				// null] gives [Recipe "a", null]. A key missing from RecipeTable is handled by
				// GetByKey.
				return recipesListKeyVal.Select((string key) =>
				{
					return key == null ? null : m_gameDB.RecipeTable.GetByKey(key); 
				}).ToList();
			}
		}

		public string resourcePathVal
		{
			get
			{
				return (string)System.Convert.ChangeType(GetValue(LevelSchema.FieldresourcePath), typeof(string));
			}
		}
	}
}
