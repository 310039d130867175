/*
 * MatchRule table name, the amount and type field names read by MatchRule, and the default and
 * special row keys.
 */
namespace ZalvaNex
{
    public static class MatchRuleSchema
    {
        public static string TableName = "MatchRule";
        public static string Fieldamount = "amount";
        public static string Fieldtype = "type";
        public static string KeyMatchRuleDefault = "MatchRuleDefault";
        public static string KeyMatchRuleSpecial = "MatchRuleSpecial";
    }
}
