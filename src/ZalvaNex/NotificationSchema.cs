/*
 * Holds the Notification table name, six row keys and four column names. The Field strings are the
 * ones Notification reads and NotificationTable registers. As mutable statics, a reassignment
 * changes every later lookup.
 */
namespace ZalvaNex {
    public static class NotificationSchema {
        public static string TableName = "Notification";
        public static string KeyFiveDays = "FiveDays";
        public static string KeyFullLives = "FullLives";
        public static string KeyOneDay = "OneDay";
        public static string KeySevenDays = "SevenDays";
        public static string KeyThreeDays = "ThreeDays";
        public static string KeyTwoDays = "TwoDays";
        public static string Fieldinterval = "interval";
        public static string FieldmessageText = "messageText";
        public static string FieldrequestCode = "requestCode";
        public static string Fieldtitle = "title";
    }    
}
