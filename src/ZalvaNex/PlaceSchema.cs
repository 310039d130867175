/*
 * Holds the Place table name, seven row keys and five column names. The Field strings are the ones
 * Place reads and PlaceTable registers. description and name link to the LocalizationKey table,
 * and thumbnail links to Thumbnail.
 */
namespace ZalvaNex {
    public static class PlaceSchema {
        public static string TableName = "Place";
        public static string KeyPlaceChina = "PlaceChina";
        public static string KeyPlaceDefault = "PlaceDefault";
        public static string KeyPlaceMejico = "PlaceMejico";
        public static string KeyPlaceParis = "PlaceParis";
        public static string KeyPlaceRome = "PlaceRome";
        public static string KeyPlaceSpain = "PlaceSpain";
        public static string KeyPlaceTokyo = "PlaceTokyo";
        public static string Fielddescription = "description";
        public static string Fieldname = "name";
        public static string FieldresourcePath = "resourcePath";
        public static string Fieldthumbnail = "thumbnail";
        public static string FieldzoneTrigger = "zoneTrigger";
    }    
}
