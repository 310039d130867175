/*
 * Names for the LoseConditionEffectConfig table, its two Effect-reference fields and its one known
 * row key, moves.
 */
namespace ZalvaNex
{
    public static class LoseConditionEffectConfigSchema
    {
        public static string TableName = "LoseConditionEffectConfig";
        public static string FieldcompletedEffectId = "completedEffectId";
        public static string FieldstepEffectId = "stepEffectId";
        public static string Keymoves = "moves";
    }
}
