/*
 * Defines the PlayerRecipes row and table, whose single field holds a list of keys into the Recipe
 * table. recipesKeyVal turns the stored List<object> into strings. recipesVal then looks each key
 * up in RecipeTable on the shared GameDB, keeping nulls in place.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using GameDBLibrary;

namespace ZalvaNex {
public static class PlayerRecipesSchema {
    public static string TableName = "PlayerRecipes";

    public static string Fieldrecipes = "recipes";

    public static string KeyPlayerLocal = "PlayerLocal";
}

public class PlayerRecipes : RowBase {
    GameDB m_gameDB;

    public PlayerRecipes(string key, GameDB gameDB) : base(key) {
        m_gameDB = gameDB;
    }

    public List<string> recipesKeyVal {
        get {
            // If the stored value is missing or not a List<object>, the as cast yields null and
            // Select throws ArgumentNullException. Each call builds a new list.
            return (GetValue(PlayerRecipesSchema.Fieldrecipes) as List<object>).Select(objVal => (string)Convert.ChangeType(objVal, typeof(string))).ToList();
        }
    }

    public List<Recipe> recipesVal {
        get {
            // Order and length match recipesKeyVal, and a null key stays null: ["a", null] gives
            // [the row for "a", null].
            return recipesKeyVal.Select(key =>
                key != null ? m_gameDB.RecipeTable.GetByKey(key) : null).ToList();
        }
    }
}


public class PlayerRecipesTable : TableBase {
    public PlayerRecipesTable(Func<string, RowBase> rowFactory) : base(PlayerRecipesSchema.TableName, KeyType.fixedType, "Player", rowFactory) {
        m_fields = new Dictionary<string, FieldBase> {
                {PlayerRecipesSchema.Fieldrecipes, new FieldBase(PlayerRecipesSchema.Fieldrecipes, FieldType.userType, true, "Recipe")},
        };
    }

    public PlayerRecipes GetByKey(string key) {
        return m_data[key] as PlayerRecipes;
    }

    public bool TryGetByKey(string key, out PlayerRecipes row) {
        row = null;
        if (m_data.ContainsKey(key)) {
            row = m_data[key] as PlayerRecipes;
            return row != null;
        }

        return false;
    }

    public Dictionary<string, PlayerRecipes> GetRows() {
        return m_data.ToDictionary(entry => entry.Key, entry => (PlayerRecipes)entry.Value);
    }
}
}
