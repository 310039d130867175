/*
 * Message table name, the six field names shared by MessageTable's field map and the Message
 * getters, and four known row keys. Because both sides read these strings, a change here alters
 * the lookup on both sides.
 */
namespace ZalvaNex
{
    public static class MessageSchema
    {
        public static string TableName = "Message";
        public static string FieldshowAccept = "showAccept";
        public static string FieldshowCancel = "showCancel";
        public static string FieldshowConfirm = "showConfirm";
        public static string FieldshowReject = "showReject";
        public static string Fieldtext = "text";
        public static string Fieldtitle = "title";
        public static string KeyMessageDefault = "MessageDefault";
        public static string KeyQuitGame = "QuitGame";
        public static string KeyQuitLevel = "QuitLevel";
        public static string KeyRestartLevel = "RestartLevel";
    }
}
