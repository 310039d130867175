/*
 * Names the WinCondition table, which the DestroyTiles, EffectConfig, ListenTrigger and MatchTiles
 * tables pass as the third argument to TableBase. It holds the table name, nine field names and
 * the full list of row keys. Every key declared by those four sub-table schemas appears in this
 * list as well. As in those schema classes, every member is a public static string that is not
 * readonly.
 */
namespace ZalvaNex
{
    public static class WinConditionSchema
    {
        public static string TableName = "WinCondition";

        // field names
        public static string FieldboardId = "boardId";
        public static string Fielddescription = "description";
        public static string FieldforceWinConditionThumbnail = "forceWinConditionThumbnail";
        public static string FieldstageTileCollectorZone = "stageTileCollectorZone";
        public static string Fieldthumbnail = "thumbnail";
        public static string Fieldtype = "type";
        public static string FielduiControllerPath = "uiControllerPath";
        public static string FielduiLevelInfoControllerPath = "uiLevelInfoControllerPath";
        public static string Fielduncompleted_message = "uncompleted_message";

        // Enum string values
        public static string Keyclean_board = "clean_board";
        public static string Keyclear_all_cols = "clear_all_cols";
        public static string Keyclear_random_cols = "clear_random_cols";
        /// <summary>
        /// collect_any, collect_normal_blue and collect_normal_red are the only keys in this list
        /// that none of the four sub-table schemas declares.
        /// </summary>
        public static string Keycollect_any = "collect_any";
        public static string Keycollect_normal_blue = "collect_normal_blue";
        public static string Keycollect_normal_red = "collect_normal_red";
        public static string Keydestroy_tiles = "destroy_tiles";
        public static string Keylisten_enemyhit = "listen_enemyhit";
        public static string Keymatch_any = "match_any";
        public static string Keymatch_normal_blue = "match_normal_blue";
        public static string Keymatch_normal_red = "match_normal_red";
        /// <summary>
        /// match_rescue is declared by both WinConditionDestroyTilesSchema and
        /// WinConditionEffectConfigSchema, so the same key string is used by more than one
        /// sub-table.
        /// </summary>
        public static string Keymatch_rescue = "match_rescue";
        /// <summary>
        /// This run, from match_rescue_bullabesa to match_rescue_yakitori, is identical in order
        /// and spelling to the keys in WinConditionDestroyTilesSchema. Keeping the two equal means
        /// repeating any change in both lists.
        /// </summary>
        public static string Keymatch_rescue_bullabesa = "match_rescue_bullabesa";
        public static string Keymatch_rescue_bullabesaPlate = "match_rescue_bullabesaPlate";
        public static string Keymatch_rescue_caldoderes = "match_rescue_caldoderes";
        public static string Keymatch_rescue_caldoderesPlate = "match_rescue_caldoderesPlate";
        public static string Keymatch_rescue_caprese = "match_rescue_caprese";
        public static string Keymatch_rescue_carbon = "match_rescue_carbon";
        public static string Keymatch_rescue_carbon_magret = "match_rescue_carbon_magret";
        public static string Keymatch_rescue_carbon_sardinas = "match_rescue_carbon_sardinas";
        public static string Keymatch_rescue_carbon_talla = "match_rescue_carbon_talla";
        public static string Keymatch_rescue_carbon_yakitori = "match_rescue_carbon_yakitori";
        public static string Keymatch_rescue_carciofi = "match_rescue_carciofi";
        public static string Keymatch_rescue_empanada = "match_rescue_empanada";
        public static string Keymatch_rescue_empanadaPlate = "match_rescue_empanadaPlate";
        public static string Keymatch_rescue_frijoles = "match_rescue_frijoles";
        public static string Keymatch_rescue_frijolesPlate = "match_rescue_frijolesPlate";
        public static string Keymatch_rescue_gazpacho = "match_rescue_gazpacho";
        public static string Keymatch_rescue_gazpachoPlate = "match_rescue_gazpachoPlate";
        public static string Keymatch_rescue_lasagna = "match_rescue_lasagna";
        public static string Keymatch_rescue_lasagnaPlate = "match_rescue_lasagnaPlate";
        public static string Keymatch_rescue_macaron = "match_rescue_macaron";
        /// <summary>
        /// The value keeps a capital R, unlike every other rescue key, so a key built by joining
        /// "match_rescue_" and "magret" would not equal it.
        /// </summary>
        public static string Keymatch_Rescue_magret = "match_Rescue_magret";
        public static string Keymatch_rescue_mochi = "match_rescue_mochi";
        public static string Keymatch_rescue_okonomiyaki = "match_rescue_okonomiyaki";
        /// <summary>
        /// Some dish keys end in Plate and others in _plate, as here and for ramen, sushi and
        /// tempura. Both spellings are distinct strings, so neither can be derived from the other.
        /// </summary>
        public static string Keymatch_rescue_okonomiyaki_plate = "match_rescue_okonomiyaki_plate";
        public static string Keymatch_rescue_paella = "match_rescue_paella";
        public static string Keymatch_rescue_paellaPlate = "match_rescue_paellaPlate";
        public static string Keymatch_rescue_pandemuertoPlate = "match_rescue_pandemuertoPlate";
        public static string Keymatch_rescue_pasta = "match_rescue_pasta";
        public static string Keymatch_rescue_pastaPlate = "match_rescue_pastaPlate";
        public static string Keymatch_rescue_pate = "match_rescue_pate";
        public static string Keymatch_rescue_pizza = "match_rescue_pizza";
        public static string Keymatch_rescue_pizzaPlate = "match_rescue_pizzaPlate";
        public static string Keymatch_rescue_quiche = "match_rescue_quiche";
        public static string Keymatch_rescue_quichePlate = "match_rescue_quichePlate";
        public static string Keymatch_rescue_ramen = "match_rescue_ramen";
        public static string Keymatch_rescue_ramen_plate = "match_rescue_ramen_plate";
        public static string Keymatch_rescue_ratatouille = "match_rescue_ratatouille";
        public static string Keymatch_rescue_ratatouillePlate = "match_rescue_ratatouillePlate";
        public static string Keymatch_rescue_sardinas = "match_rescue_sardinas";
        public static string Keymatch_rescue_sushi = "match_rescue_sushi";
        public static string Keymatch_rescue_sushi_plate = "match_rescue_sushi_plate";
        public static string Keymatch_rescue_tacos = "match_rescue_tacos";
        public static string Keymatch_rescue_tacosPlate = "match_rescue_tacosPlate";
        public static string Keymatch_rescue_talla = "match_rescue_talla";
        public static string Keymatch_rescue_tallaPlate = "match_rescue_tallaPlate";
        public static string Keymatch_rescue_tamal = "match_rescue_tamal";
        public static string Keymatch_rescue_tamalPlate = "match_rescue_tamalPlate";
        public static string Keymatch_rescue_tempura = "match_rescue_tempura";
        public static string Keymatch_rescue_tempura_plate = "match_rescue_tempura_plate";
        public static string Keymatch_rescue_tiramisu = "match_rescue_tiramisu";
        public static string Keymatch_rescue_torrija = "match_rescue_torrija";
        public static string Keymatch_rescue_tortillaPlate = "match_rescue_tortillaPlate";
        public static string Keymatch_rescue_yakitori = "match_rescue_yakitori";
    }
}
