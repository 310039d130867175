/*
 * Holds the name, field name and row key strings for the Player table.
 */
using GameDBLibrary;

namespace ZalvaNex {
public static class PlayerSchema {
    public static string TableName = "Player";

    public static string FieldgameName = "gameName";

    public static string KeyPlayerLocal = "PlayerLocal";
}
}
