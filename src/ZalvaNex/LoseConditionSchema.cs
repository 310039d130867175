/*
 * Table name, type field name and known row key for LoseCondition.
 */
namespace ZalvaNex
{
    public static class LoseConditionSchema
    {
        public static string TableName = "LoseCondition";
        public static string Fieldtype = "type";
        public static string Keymoves = "moves";
    }
}
