/*
 * Holds the strings the ThumbnailAtlas table is built and queried with: its table name, its one
 * field and one constant per row key. ThumbnailAtlasTable passes TableName to TableBase and
 * registers Fieldpath as a String field. ThumbnailAtlas.pathVal reads that field through the same
 * constant. Thumbnail.atlasVal hands a thumbnail's atlas value to ThumbnailAtlasTable.GetByKey,
 * where these row keys apply.
 */
namespace ZalvaNex {
    
    public static class ThumbnailAtlasSchema {
        
        /// <summary>
        /// Given as the table name in the ThumbnailAtlasTable constructor. ThumbnailTable's atlas
        /// field names this table with the literal "ThumbnailAtlas" rather than through this
        /// constant, so that text and this value must stay equal.
        /// </summary>
        public static string TableName = "ThumbnailAtlas";
        
        /// <summary>
        /// Serves as the key of the m_fields entry, as the name inside its FieldBase, and as the
        /// argument pathVal gives GetValue. Because all three uses go through this constant,
        /// changing its value changes them together.
        /// </summary>
        public static string Fieldpath = "path";
        
        /// <summary>
        /// Each KeyX constant holds exactly the text after its Key prefix, and is meant for
        /// ThumbnailAtlasTable.GetByKey or TryGetByKey. Nothing here checks that a loaded row has
        /// the key. GetByKey indexes m_data without a ContainsKey check, while TryGetByKey returns
        /// false for an absent key.
        /// </summary>
        public static string Keybase = "base";

        public static string Keycharacters = "characters";

        public static string Keyfood_bullabesa = "food_bullabesa";

        /// <summary>
        /// Capitalised as CaldodeRes, and Okonomiyaki further down also starts upper case, while
        /// ThumbnailSchema spells both dishes in lower case. The strings differ, so use each
        /// constant only with its own table.
        /// </summary>
        public static string Keyfood_CaldodeRes = "food_CaldodeRes";

        public static string Keyfood_caprese = "food_caprese";

        public static string Keyfood_carciofi = "food_carciofi";

        public static string Keyfood_charsiu = "food_charsiu";

        public static string Keyfood_chopsuey = "food_chopsuey";

        public static string Keyfood_empanada = "food_empanada";

        public static string Keyfood_friedicecream = "food_friedicecream";

        public static string Keyfood_Frigoles = "food_Frigoles";

        public static string Keyfood_gazpacho = "food_gazpacho";

        public static string Keyfood_lasagna = "food_lasagna";

        public static string Keyfood_macaron = "food_macaron";

        public static string Keyfood_magret = "food_magret";

        public static string Keyfood_mochi = "food_mochi";

        public static string Keyfood_Okonomiyaki = "food_Okonomiyaki";

        public static string Keyfood_paella = "food_paella";

        public static string Keyfood_PanDeMuerto = "food_PanDeMuerto";

        public static string Keyfood_pate = "food_pate";

        public static string Keyfood_pizza = "food_pizza";

        public static string Keyfood_quiche = "food_quiche";

        public static string Keyfood_ramen = "food_ramen";

        public static string Keyfood_ratatouille = "food_ratatouille";

        public static string Keyfood_sanbeiji = "food_sanbeiji";

        public static string Keyfood_sardinas = "food_sardinas";

        public static string Keyfood_spaghetti = "food_spaghetti";

        public static string Keyfood_springrolls = "food_springrolls";

        public static string Keyfood_sushi = "food_sushi";

        public static string Keyfood_sweetandsourpork = "food_sweetandsourpork";

        public static string Keyfood_Tacos = "food_Tacos";

        public static string Keyfood_Talla = "food_Talla";

        public static string Keyfood_Tamal = "food_Tamal";

        public static string Keyfood_tempura = "food_tempura";

        public static string Keyfood_tiramisu = "food_tiramisu";

        public static string Keyfood_torrija = "food_torrija";

        public static string Keyfood_tortilla = "food_tortilla";

        public static string Keyfood_yakitori = "food_yakitori";

        public static string Keyhome = "home";

        public static string Keyhud = "hud";

        public static string Keymissions = "missions";

        public static string KeyrecipeBook_01 = "recipeBook_01";

        public static string KeyrecipeBook_ui = "recipeBook_ui";

        public static string Keyreward = "reward";

        public static string Keytutorial_powerUps = "tutorial_powerUps";

        public static string Keytutorials = "tutorials";

        /// <summary>
        /// The six ui_popup_win_background_ values are also ThumbnailSchema keys, but no code
        /// relates a thumbnail to an atlas by equal names.
        /// </summary>
        public static string Keyui_popup_win_background_china = "ui_popup_win_background_china";

        public static string Keyui_popup_win_background_france = "ui_popup_win_background_france";

        public static string Keyui_popup_win_background_italy = "ui_popup_win_background_italy";

        public static string Keyui_popup_win_background_japan = "ui_popup_win_background_japan";

        public static string Keyui_popup_win_background_mexico = "ui_popup_win_background_mexico";

        public static string Keyui_popup_win_background_spain = "ui_popup_win_background_spain";

        public static string Keywin = "win";
    }
}
