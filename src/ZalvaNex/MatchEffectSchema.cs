/*
 * MatchEffect table name, the minumunMatches field name used by both MatchEffectTable and
 * MatchEffect.minumunMatchesVal, and three known row keys.
 */
namespace ZalvaNex
{
    public static class MatchEffectSchema
    {
        public static string TableName = "MatchEffect";
        public static string FieldminumunMatches = "minumunMatches";
        public static string KeyMessageEffectCooktastic = "MessageEffectCooktastic";
        public static string KeyMessageEffectFlavourful = "MessageEffectFlavourful";
        public static string KeyMessageEffectRefreshing = "MessageEffectRefreshing";
    }
}
