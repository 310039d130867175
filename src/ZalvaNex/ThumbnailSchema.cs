/*
 * Holds the strings the Thumbnail table is built and queried with: the table name, the single
 * atlas field and one constant per row key. ThumbnailTable passes TableName to TableBase and
 * registers Fieldatlas as a NestedTable field that refers to "ThumbnailAtlas".
 * Thumbnail.atlasKeyVal reads that field through the same constant, and atlasVal passes the
 * resulting string to ThumbnailAtlasTable.GetByKey. The Key constants are the values callers give
 * ThumbnailTable.GetByKey or TryGetByKey. Each KeyX constant's value is exactly the text after its
 * Key prefix, letter case included.
 */
namespace ZalvaNex {
    
    /// <summary>
    /// These are static fields rather than const, so every user reads the value from this class at
    /// run time instead of a copy fixed into the caller when it compiles.
    /// </summary>
    public static class ThumbnailSchema {
        
        /// <summary>
        /// Passed as the table name in the ThumbnailTable constructor, which also sets
        /// KeyType.String. That matches the string keys listed below.
        /// </summary>
        public static string TableName = "Thumbnail";
        
        /// <summary>
        /// Used as the m_fields key, as the FieldBase name and by atlasKeyVal in GetValue. The
        /// stored value goes through Convert.ChangeType to string, and a null value stays null, so
        /// atlasVal returns null without any lookup. A non-null value goes to
        /// ThumbnailAtlasTable.GetByKey, so it has to equal an atlas row key such as
        /// "food_bullabesa".
        /// </summary>
        public static string Fieldatlas = "atlas";

        /// <summary>
        /// Dish keys come in sets: the plain key plus _full, _plate and _rescue variants, for 36
        /// dishes. Appending one of those suffixes to any plain dish key here gives another
        /// constant in this class.
        /// </summary>
        public static string Keyfood_bullabesa = "food_bullabesa";

        /// <summary>
        /// The suffix joins with an underscore and leaves the dish part unchanged: "food_bullabesa"
        /// + "_full" gives this value.
        /// </summary>
        public static string Keyfood_bullabesa_full = "food_bullabesa_full";

        public static string Keyfood_bullabesa_plate = "food_bullabesa_plate";

        public static string Keyfood_bullabesa_rescue = "food_bullabesa_rescue";

        /// <summary>
        /// All lower case here, while ThumbnailAtlasSchema has food_CaldodeRes for this dish. The
        /// two constants hold different strings, so pair each with its own table.
        /// </summary>
        public static string Keyfood_caldoderes = "food_caldoderes";

        public static string Keyfood_caldoderes_full = "food_caldoderes_full";

        public static string Keyfood_caldoderes_plate = "food_caldoderes_plate";

        public static string Keyfood_caldoderes_rescue = "food_caldoderes_rescue";

        /// <summary>
        /// The plain key food_caprese has the same text as ThumbnailAtlasSchema.Keyfood_caprese. A
        /// Thumbnail still reaches its atlas only through its atlas field value, never by its own
        /// key.
        /// </summary>
        public static string Keyfood_caprese = "food_caprese";

        public static string Keyfood_caprese_full = "food_caprese_full";

        public static string Keyfood_caprese_plate = "food_caprese_plate";

        public static string Keyfood_caprese_rescue = "food_caprese_rescue";

        public static string Keyfood_carciofi = "food_carciofi";

        public static string Keyfood_carciofi_full = "food_carciofi_full";

        public static string Keyfood_carciofi_plate = "food_carciofi_plate";

        public static string Keyfood_carciofi_rescue = "food_carciofi_rescue";

        public static string Keyfood_charsiu = "food_charsiu";

        public static string Keyfood_charsiu_full = "food_charsiu_full";

        public static string Keyfood_charsiu_plate = "food_charsiu_plate";

        public static string Keyfood_charsiu_rescue = "food_charsiu_rescue";

        public static string Keyfood_chopsuey = "food_chopsuey";

        public static string Keyfood_chopsuey_full = "food_chopsuey_full";

        public static string Keyfood_chopsuey_plate = "food_chopsuey_plate";

        public static string Keyfood_chopsuey_rescue = "food_chopsuey_rescue";

        public static string Keyfood_empanada = "food_empanada";

        public static string Keyfood_empanada_full = "food_empanada_full";

        public static string Keyfood_empanada_plate = "food_empanada_plate";

        public static string Keyfood_empanada_rescue = "food_empanada_rescue";

        public static string Keyfood_friedicecream = "food_friedicecream";

        public static string Keyfood_friedicecream_full = "food_friedicecream_full";

        public static string Keyfood_friedicecream_plate = "food_friedicecream_plate";

        public static string Keyfood_friedicecream_rescue = "food_friedicecream_rescue";

        /// <summary>
        /// The dish part starts with a capital F, as in ThumbnailAtlasSchema.Keyfood_Frigoles.
        /// Written as food_frigoles it would be a different string.
        /// </summary>
        public static string Keyfood_Frigoles = "food_Frigoles";

        public static string Keyfood_Frigoles_full = "food_Frigoles_full";

        public static string Keyfood_Frigoles_plate = "food_Frigoles_plate";

        public static string Keyfood_Frigoles_rescue = "food_Frigoles_rescue";

        public static string Keyfood_gazpacho = "food_gazpacho";

        public static string Keyfood_gazpacho_full = "food_gazpacho_full";

        public static string Keyfood_gazpacho_plate = "food_gazpacho_plate";

        public static string Keyfood_gazpacho_rescue = "food_gazpacho_rescue";

        public static string Keyfood_lasagna = "food_lasagna";

        public static string Keyfood_lasagna_full = "food_lasagna_full";

        public static string Keyfood_lasagna_plate = "food_lasagna_plate";

        public static string Keyfood_lasagna_rescue = "food_lasagna_rescue";

        public static string Keyfood_macaron = "food_macaron";

        public static string Keyfood_macaron_full = "food_macaron_full";

        public static string Keyfood_macaron_plate = "food_macaron_plate";

        public static string Keyfood_macaron_rescue = "food_macaron_rescue";

        public static string Keyfood_magret = "food_magret";

        public static string Keyfood_magret_full = "food_magret_full";

        public static string Keyfood_magret_plate = "food_magret_plate";

        public static string Keyfood_magret_rescue = "food_magret_rescue";

        public static string Keyfood_mochi = "food_mochi";

        public static string Keyfood_mochi_full = "food_mochi_full";

        public static string Keyfood_mochi_plate = "food_mochi_plate";

        public static string Keyfood_mochi_rescue = "food_mochi_rescue";

        /// <summary>
        /// Lower case here but food_Okonomiyaki in ThumbnailAtlasSchema, so the thumbnail key and
        /// the atlas key for this dish are not the same string.
        /// </summary>
        public static string Keyfood_okonomiyaki = "food_okonomiyaki";

        public static string Keyfood_okonomiyaki_full = "food_okonomiyaki_full";

        public static string Keyfood_okonomiyaki_plate = "food_okonomiyaki_plate";

        public static string Keyfood_okonomiyaki_rescue = "food_okonomiyaki_rescue";

        public static string Keyfood_paella = "food_paella";

        public static string Keyfood_paella_full = "food_paella_full";

        public static string Keyfood_paella_plate = "food_paella_plate";

        public static string Keyfood_paella_rescue = "food_paella_rescue";

        /// <summary>
        /// All four variants keep the mixed case PanDeMuerto, the same spelling as the atlas key
        /// for this dish.
        /// </summary>
        public static string Keyfood_PanDeMuerto = "food_PanDeMuerto";

        public static string Keyfood_PanDeMuerto_full = "food_PanDeMuerto_full";

        public static string Keyfood_PanDeMuerto_plate = "food_PanDeMuerto_plate";

        public static string Keyfood_PanDeMuerto_rescue = "food_PanDeMuerto_rescue";

        public static string Keyfood_pate = "food_pate";

        public static string Keyfood_pate_full = "food_pate_full";

        public static string Keyfood_pate_plate = "food_pate_plate";

        public static string Keyfood_pate_rescue = "food_pate_rescue";

        public static string Keyfood_pizza = "food_pizza";

        public static string Keyfood_pizza_full = "food_pizza_full";

        public static string Keyfood_pizza_plate = "food_pizza_plate";

        public static string Keyfood_pizza_rescue = "food_pizza_rescue";

        public static string Keyfood_quiche = "food_quiche";

        public static string Keyfood_quiche_full = "food_quiche_full";

        public static string Keyfood_quiche_plate = "food_quiche_plate";

        public static string Keyfood_quiche_rescue = "food_quiche_rescue";

        /// <summary>
        /// Ramen is the one dish with six keys instead of four. Besides _full it has the numbered
        /// _full01 and _full02 variants, so code that expects four keys per dish finds two extra
        /// ramen entries.
        /// </summary>
        public static string Keyfood_ramen = "food_ramen";

        public static string Keyfood_ramen_full = "food_ramen_full";

        /// <summary>
        /// The two-digit number keeps ordinal string order intact: food_ramen_full sorts first,
        /// then food_ramen_full01, then food_ramen_full02, then food_ramen_plate.
        /// </summary>
        public static string Keyfood_ramen_full01 = "food_ramen_full01";

        public static string Keyfood_ramen_full02 = "food_ramen_full02";

        public static string Keyfood_ramen_plate = "food_ramen_plate";

        public static string Keyfood_ramen_rescue = "food_ramen_rescue";

        public static string Keyfood_ratatouille = "food_ratatouille";

        public static string Keyfood_ratatouille_full = "food_ratatouille_full";

        public static string Keyfood_ratatouille_plate = "food_ratatouille_plate";

        public static string Keyfood_ratatouille_rescue = "food_ratatouille_rescue";

        public static string Keyfood_sanbeiji = "food_sanbeiji";

        public static string Keyfood_sanbeiji_full = "food_sanbeiji_full";

        public static string Keyfood_sanbeiji_plate = "food_sanbeiji_plate";

        public static string Keyfood_sanbeiji_rescue = "food_sanbeiji_rescue";

        public static string Keyfood_sardinas = "food_sardinas";

        public static string Keyfood_sardinas_full = "food_sardinas_full";

        public static string Keyfood_sardinas_plate = "food_sardinas_plate";

        public static string Keyfood_sardinas_rescue = "food_sardinas_rescue";

        public static string Keyfood_spaghetti = "food_spaghetti";

        public static string Keyfood_spaghetti_full = "food_spaghetti_full";

        public static string Keyfood_spaghetti_plate = "food_spaghetti_plate";

        public static string Keyfood_spaghetti_rescue = "food_spaghetti_rescue";

        public static string Keyfood_springrolls = "food_springrolls";

        public static string Keyfood_springrolls_full = "food_springrolls_full";

        public static string Keyfood_springrolls_plate = "food_springrolls_plate";

        public static string Keyfood_springrolls_rescue = "food_springrolls_rescue";

        public static string Keyfood_sushi = "food_sushi";

        public static string Keyfood_sushi_full = "food_sushi_full";

        public static string Keyfood_sushi_plate = "food_sushi_plate";

        public static string Keyfood_sushi_rescue = "food_sushi_rescue";

        public static string Keyfood_sweetandsourpork = "food_sweetandsourpork";

        public static string Keyfood_sweetandsourpork_full = "food_sweetandsourpork_full";

        public static string Keyfood_sweetandsourpork_plate = "food_sweetandsourpork_plate";

        public static string Keyfood_sweetandsourpork_rescue = "food_sweetandsourpork_rescue";

        /// <summary>
        /// Tacos, Talla and Tamal keep a capital first letter in every variant, matching their
        /// ThumbnailAtlasSchema keys.
        /// </summary>
        public static string Keyfood_Tacos = "food_Tacos";

        public static string Keyfood_Tacos_full = "food_Tacos_full";

        public static string Keyfood_Tacos_plate = "food_Tacos_plate";

        public static string Keyfood_Tacos_rescue = "food_Tacos_rescue";

        public static string Keyfood_Talla = "food_Talla";

        public static string Keyfood_Talla_full = "food_Talla_full";

        public static string Keyfood_Talla_plate = "food_Talla_plate";

        public static string Keyfood_Talla_rescue = "food_Talla_rescue";

        public static string Keyfood_Tamal = "food_Tamal";

        public static string Keyfood_Tamal_full = "food_Tamal_full";

        public static string Keyfood_Tamal_plate = "food_Tamal_plate";

        public static string Keyfood_Tamal_rescue = "food_Tamal_rescue";

        public static string Keyfood_tempura = "food_tempura";

        public static string Keyfood_tempura_full = "food_tempura_full";

        public static string Keyfood_tempura_plate = "food_tempura_plate";

        public static string Keyfood_tempura_rescue = "food_tempura_rescue";

        public static string Keyfood_tiramisu = "food_tiramisu";

        public static string Keyfood_tiramisu_full = "food_tiramisu_full";

        public static string Keyfood_tiramisu_plate = "food_tiramisu_plate";

        public static string Keyfood_tiramisu_rescue = "food_tiramisu_rescue";

        public static string Keyfood_torrija = "food_torrija";

        public static string Keyfood_torrija_full = "food_torrija_full";

        public static string Keyfood_torrija_plate = "food_torrija_plate";

        public static string Keyfood_torrija_rescue = "food_torrija_rescue";

        public static string Keyfood_tortilla = "food_tortilla";

        public static string Keyfood_tortilla_full = "food_tortilla_full";

        public static string Keyfood_tortilla_plate = "food_tortilla_plate";

        public static string Keyfood_tortilla_rescue = "food_tortilla_rescue";

        /// <summary>
        /// This is the last dish set. Only dish keys begin with food_, so filtering by that prefix
        /// yields 146 entries: 35 dishes times four, plus six for ramen.
        /// </summary>
        public static string Keyfood_yakitori = "food_yakitori";

        public static string Keyfood_yakitori_full = "food_yakitori_full";

        public static string Keyfood_yakitori_plate = "food_yakitori_plate";

        public static string Keyfood_yakitori_rescue = "food_yakitori_rescue";

        /// <summary>
        /// Four hud_pwrup_ keys. Bomb, horizontal and vertical recur as pwrup keys under
        /// ui_base_popup_ and ui_reward_, while locked appears with pwrup only here.
        /// </summary>
        public static string Keyhud_pwrup_bomb = "hud_pwrup_bomb";

        public static string Keyhud_pwrup_horizontal = "hud_pwrup_horizontal";

        public static string Keyhud_pwrup_locked = "hud_pwrup_locked";

        public static string Keyhud_pwrup_vertical = "hud_pwrup_vertical";

        public static string Keyhud_star_back = "hud_star_back";

        public static string Keyhud_star_front = "hud_star_front";

        /// <summary>
        /// The hud_wc_ keys cover bell, bubbles, coal and five dishes. The ui_base_popup_wc_ group
        /// further down has each of these except coal, and adds bubbles02 and lasagna.
        /// </summary>
        public static string Keyhud_wc_bell = "hud_wc_bell";

        public static string Keyhud_wc_bubbles = "hud_wc_bubbles";

        public static string Keyhud_wc_bullabesa = "hud_wc_bullabesa";

        public static string Keyhud_wc_coal = "hud_wc_coal";

        public static string Keyhud_wc_pizza = "hud_wc_pizza";

        public static string Keyhud_wc_quiche = "hud_wc_quiche";

        public static string Keyhud_wc_ratatouille = "hud_wc_ratatouille";

        public static string Keyhud_wc_spaghetti = "hud_wc_spaghetti";

        /// <summary>
        /// The value begins hud_wx_ rather than hud_wc_, so a filter on the hud_wc_ prefix does not
        /// reach it. The constant name repeats the value as written.
        /// </summary>
        public static string Keyhud_wx_lasagna = "hud_wx_lasagna";

        /// <summary>
        /// Seven missions_icon_ keys. The green entry uses bubble while blue, red and yellow use
        /// bubbles, so a key built from one stem plus a colour matches only some of them.
        /// </summary>
        public static string Keymissions_icon_bomb = "missions_icon_bomb";

        public static string Keymissions_icon_bubble_green = "missions_icon_bubble_green";

        public static string Keymissions_icon_bubbles_blue = "missions_icon_bubbles_blue";

        public static string Keymissions_icon_bubbles_red = "missions_icon_bubbles_red";

        public static string Keymissions_icon_bubbles_yellow = "missions_icon_bubbles_yellow";

        public static string Keymissions_icon_medal = "missions_icon_medal";

        public static string Keymissions_icon_stars = "missions_icon_stars";

        /// <summary>
        /// The RecipeBook_ keys are the only ones here that start with a capital letter. They are
        /// separate strings from the lower-case ui_recipebook_ keys further down.
        /// </summary>
        public static string KeyRecipeBook_artichoke = "RecipeBook_artichoke";

        public static string KeyRecipeBook_bullabesa = "RecipeBook_bullabesa";

        public static string KeyRecipeBook_lasagna = "RecipeBook_lasagna";

        public static string KeyRecipeBook_pizza = "RecipeBook_pizza";

        public static string KeyRecipeBook_quiche = "RecipeBook_quiche";

        public static string KeyRecipeBook_ratatouille = "RecipeBook_ratatouille";

        public static string KeyRecipeBook_spaghetti = "RecipeBook_spaghetti";

        /// <summary>
        /// Six lot keys numbered 01 to 06. Building one as ui_base_coins_lot plus a two-digit
        /// number turns 3 into "03" and gives ui_base_coins_lot03; an unpadded "3" matches no
        /// constant.
        /// </summary>
        public static string Keyui_base_coins_lot01 = "ui_base_coins_lot01";

        public static string Keyui_base_coins_lot02 = "ui_base_coins_lot02";

        public static string Keyui_base_coins_lot03 = "ui_base_coins_lot03";

        public static string Keyui_base_coins_lot04 = "ui_base_coins_lot04";

        public static string Keyui_base_coins_lot05 = "ui_base_coins_lot05";

        public static string Keyui_base_coins_lot06 = "ui_base_coins_lot06";

        public static string Keyui_base_icon_tick = "ui_base_icon_tick";

        /// <summary>
        /// The ui_base_popup_booster_ keys are bomb, butterfly, locked and movements. The
        /// ui_reward_booster_ group has the same names except locked.
        /// </summary>
        public static string Keyui_base_popup_booster_bomb = "ui_base_popup_booster_bomb";

        public static string Keyui_base_popup_booster_butterfly = "ui_base_popup_booster_butterfly";

        public static string Keyui_base_popup_booster_locked = "ui_base_popup_booster_locked";

        public static string Keyui_base_popup_booster_movements = "ui_base_popup_booster_movements";

        public static string Keyui_base_popup_coin = "ui_base_popup_coin";

        public static string Keyui_base_popup_icon_heart = "ui_base_popup_icon_heart";

        public static string Keyui_base_popup_icon_lose = "ui_base_popup_icon_lose";

        /// <summary>
        /// Written with no underscore between icon and heart, unlike ui_base_popup_icon_heart
        /// above. Each key matches only its exact text.
        /// </summary>
        public static string Keyui_base_popup_iconheartinfinite = "ui_base_popup_iconheartinfinite";

        /// <summary>
        /// The same three pwrup names as hud_pwrup_, without locked.
        /// </summary>
        public static string Keyui_base_popup_pwrup_bomb = "ui_base_popup_pwrup_bomb";

        public static string Keyui_base_popup_pwrup_horizontal = "ui_base_popup_pwrup_horizontal";

        public static string Keyui_base_popup_pwrup_vertical = "ui_base_popup_pwrup_vertical";

        public static string Keyui_base_popup_star = "ui_base_popup_star";

        /// <summary>
        /// bubbles02 is the only numbered entry in the ui_base_popup_wc_ group.
        /// </summary>
        public static string Keyui_base_popup_wc_bell = "ui_base_popup_wc_bell";

        public static string Keyui_base_popup_wc_bubbles = "ui_base_popup_wc_bubbles";

        public static string Keyui_base_popup_wc_bubbles02 = "ui_base_popup_wc_bubbles02";

        public static string Keyui_base_popup_wc_bullabesa = "ui_base_popup_wc_bullabesa";

        public static string Keyui_base_popup_wc_lasagna = "ui_base_popup_wc_lasagna";

        public static string Keyui_base_popup_wc_pizza = "ui_base_popup_wc_pizza";

        public static string Keyui_base_popup_wc_quiche = "ui_base_popup_wc_quiche";

        public static string Keyui_base_popup_wc_ratatouille = "ui_base_popup_wc_ratatouille";

        public static string Keyui_base_popup_wc_spaghetti = "ui_base_popup_wc_spaghetti";

        /// <summary>
        /// Two character keys, female and male. A Thumbnail row tells them apart only by key and
        /// atlas field.
        /// </summary>
        public static string Keyui_character_female = "ui_character_female";

        public static string Keyui_character_male = "ui_character_male";

        /// <summary>
        /// Two chests, 01 and 02, each with _close and _open. For example, chest 2 opened is
        /// ui_home_chest_ + "02" + "_open".
        /// </summary>
        public static string Keyui_home_chest_01_close = "ui_home_chest_01_close";

        public static string Keyui_home_chest_01_open = "ui_home_chest_01_open";

        public static string Keyui_home_chest_02_close = "ui_home_chest_02_close";

        public static string Keyui_home_chest_02_open = "ui_home_chest_02_open";

        public static string Keyui_home_coin = "ui_home_coin";

        public static string Keyui_home_icon_heart = "ui_home_icon_heart";

        public static string Keyui_home_icon_infinite = "ui_home_icon_infinite";

        /// <summary>
        /// Six country backgrounds: china, france, italy, japan, mexico and spain.
        /// ThumbnailAtlasSchema declares the same six values, so one string can name a row in
        /// either table; which row it fetches depends on the table it is passed to.
        /// </summary>
        public static string Keyui_popup_win_background_china = "ui_popup_win_background_china";

        public static string Keyui_popup_win_background_france = "ui_popup_win_background_france";

        public static string Keyui_popup_win_background_italy = "ui_popup_win_background_italy";

        public static string Keyui_popup_win_background_japan = "ui_popup_win_background_japan";

        public static string Keyui_popup_win_background_mexico = "ui_popup_win_background_mexico";

        public static string Keyui_popup_win_background_spain = "ui_popup_win_background_spain";

        /// <summary>
        /// Six flag keys, for the same six countries as the win backgrounds.
        /// </summary>
        public static string Keyui_recipebook_flag_china = "ui_recipebook_flag_china";

        public static string Keyui_recipebook_flag_france = "ui_recipebook_flag_france";

        public static string Keyui_recipebook_flag_italy = "ui_recipebook_flag_italy";

        public static string Keyui_recipebook_flag_japan = "ui_recipebook_flag_japan";

        public static string Keyui_recipebook_flag_mexico = "ui_recipebook_flag_mexico";

        public static string Keyui_recipebook_flag_spain = "ui_recipebook_flag_spain";

        /// <summary>
        /// Only five stamp keys: france, italy, japan, mexico and spain. A stamp key built from the
        /// flag list's countries has no constant for china.
        /// </summary>
        public static string Keyui_recipebook_stamp_france = "ui_recipebook_stamp_france";

        public static string Keyui_recipebook_stamp_italy = "ui_recipebook_stamp_italy";

        public static string Keyui_recipebook_stamp_japan = "ui_recipebook_stamp_japan";

        public static string Keyui_recipebook_stamp_mexico = "ui_recipebook_stamp_mexico";

        public static string Keyui_recipebook_stamp_spain = "ui_recipebook_stamp_spain";

        /// <summary>
        /// The ui_reward_ group has a back key, three booster keys, coins, lives and
        /// lives_infinite, then three pwrup keys.
        /// </summary>
        public static string Keyui_reward_back = "ui_reward_back";

        public static string Keyui_reward_booster_bomb = "ui_reward_booster_bomb";

        public static string Keyui_reward_booster_butterfly = "ui_reward_booster_butterfly";

        public static string Keyui_reward_booster_movements = "ui_reward_booster_movements";

        public static string Keyui_reward_coins = "ui_reward_coins";

        public static string Keyui_reward_lives = "ui_reward_lives";

        public static string Keyui_reward_lives_infinite = "ui_reward_lives_infinite";

        /// <summary>
        /// Bomb, horizontal and vertical are the same pwrup names as the ui_base_popup_ group, so
        /// swapping the prefix turns one group's key into the other's.
        /// </summary>
        public static string Keyui_reward_pwrup_bomb = "ui_reward_pwrup_bomb";

        public static string Keyui_reward_pwrup_horizontal = "ui_reward_pwrup_horizontal";

        /// <summary>
        /// Last key. Besides Fieldatlas the class declares no field constants and no methods, so it
        /// only supplies strings to the table and row classes.
        /// </summary>
        public static string Keyui_reward_pwrup_vertical = "ui_reward_pwrup_vertical";
    }
}
