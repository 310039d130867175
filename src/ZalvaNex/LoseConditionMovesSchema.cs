/*
 * Table name and the one known row key for LoseConditionMoves.
 */
namespace ZalvaNex
{
    public static class LoseConditionMovesSchema
    {
        public static string TableName = "LoseConditionMoves";
        public static string Keymoves = "moves";
    }
}
