/*
 * Reads one MissionLevel row. Each value property fetches a raw field through GetValue by its
 * MissionLevelSchema name and converts it with Convert.ChangeType. The two object properties then
 * resolve the stored key through the GameDB passed to the constructor.
 */
using GameDBLibrary;

namespace ZalvaNex
{
	public class MissionLevel : RowBase
	{
		private GameDB m_gameDB;

		public MissionLevel(string key, GameDB gameDB) : base (key)
		{
			m_gameDB = gameDB;
		}
		public int indexVal { get  { return (int)System.Convert.ChangeType(GetValue(MissionLevelSchema.Fieldindex)		, typeof(int));    } }
		public string recipeUnlockedKeyVal { get  { return (string)System.Convert.ChangeType(GetValue(MissionLevelSchema.FieldrecipeUnlocked)		, typeof(string));    } }
		/// <summary>
		/// A null key gives null without calling RecipeTable. tileUnlockedVal below follows the
		/// same rule with TileTable.
		/// </summary>
		public Recipe recipeUnlockedVal { get { return recipeUnlockedKeyVal != null ? m_gameDB.RecipeTable.GetByKey(recipeUnlockedKeyVal) : null; } }
		public string tileUnlockedKeyVal { get  { return (string)System.Convert.ChangeType(GetValue(MissionLevelSchema.FieldtileUnlocked)		, typeof(string));    } }
		public Tile tileUnlockedVal { get { return tileUnlockedKeyVal != null ? m_gameDB.TileTable.GetByKey(tileUnlockedKeyVal) : null; } }

	}
}
