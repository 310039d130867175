/*
 * MatchConfig table name, matchRules field name and the Default row key.
 */
namespace ZalvaNex
{
    public static class MatchConfigSchema
    {
        public static string TableName = "MatchConfig";
        public static string FieldmatchRules = "matchRules";
        public static string KeyDefault = "Default";
    }
}
