/*
 * Names the Tip table, its three columns and its thirteen row keys as strings. TipTable uses them
 * to register columns and Tip uses them to read them.
 */
using GameDBLibrary;


namespace ZalvaNex
{
    public static class TipSchema
    {
        public static string TableName = "Tip";
        /// <summary>
        /// minLevel, text and thumbnail are all registered by TipTable as Reference columns, to
        /// Level, LocalizationKey and Thumbnail respectively.
        /// </summary>
        public static string FieldminLevel = "minLevel";
        public static string Fieldtext = "text";
        public static string Fieldthumbnail = "thumbnail";
        /// <summary>
        /// Row keys keep the lowercase tip_ form, for example "tip_booster", and are meant for
        /// TipTable.GetByKey or TryGetByKey.
        /// </summary>
        public static string Keytip_5stars = "tip_5stars";
        public static string Keytip_booster = "tip_booster";
        public static string Keytip_butterfly = "tip_butterfly";
        public static string Keytip_buy = "tip_buy";
        public static string Keytip_changeball = "tip_changeball";
        public static string Keytip_citycomment = "tip_citycomment";
        public static string Keytip_continue = "tip_continue";
        public static string Keytip_explosive = "tip_explosive";
        public static string Keytip_favourite = "tip_favourite";
        public static string Keytip_play = "tip_play";
        public static string Keytip_recipe = "tip_recipe";
        public static string Keytip_recommend = "tip_recommend";
        public static string Keytip_travel = "tip_travel";
    }
}
