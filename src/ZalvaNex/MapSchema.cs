/*
 * Map table name, resourcePath field name and the MapDefault row key.
 */
namespace ZalvaNex
{
    public static class MapSchema
    {
        public static string TableName = "Map";
        public static string FieldresourcePath = "resourcePath";
        public static string KeyMapDefault = "MapDefault";
    }
}
