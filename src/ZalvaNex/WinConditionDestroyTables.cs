/*
 * Wraps the WinConditionDestroyTiles data table. WinConditionDestroyTilesTable registers two
 * enum-list fields under fixed names, and each WinConditionDestroyTiles row reads those fields
 * back through GetValue and turns the stored objects into typed lists of
 * Priravex.QUASALOR.TileColor and TileType. The static schema class holds the table name, the
 * field-name strings that both classes use, and the row keys of this table. Table and rows agree
 * only through those shared strings. Rows are fetched by key through GetByKey, TryGetByKey or
 * GetRows.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using GameDBLibrary;
using Newtonsoft.Json;

namespace ZalvaNex
{
    public class WinConditionDestroyTiles : RowBase
    {
        private GameDB m_gameDB;

        public WinConditionDestroyTiles(string key, GameDB gameDB)
            : base(key)
        {
            m_gameDB = gameDB;
        }

        /// <summary>
        /// Reads the stored tileColors value and unboxes each element into TileColor. A new list is
        /// built on every access, so changing it leaves the row untouched. If the stored value is
        /// not a List&lt;object&gt;, the as cast gives null and Select throws
        /// ArgumentNullException. An element boxed as a string instead of the enum throws
        /// InvalidCastException.
        /// </summary>
        public List<Priravex.QUASALOR.TileColor> tileColorsVal
        {
            get { return (GetValue(WinConditionDestroyTilesSchema.FieldtileColors) as List<object>).Select(objVal => (Priravex.QUASALOR.TileColor)objVal).ToList(); }
        }

        /// <summary>
        /// Same conversion as tileColorsVal, over the tileTypes field and into TileType. The two
        /// lists are read independently, and nothing here makes their lengths match.
        /// </summary>
        public List<Priravex.QUASALOR.TileType> tileTypesVal
        {
            get { return (GetValue(WinConditionDestroyTilesSchema.FieldtileTypes) as List<object>).Select(objVal => (Priravex.QUASALOR.TileType)objVal).ToList(); }
        }
    }

    public static class WinConditionDestroyTilesSchema
    {
        /// <summary>
        /// Static and not readonly, like every name in this class, so an assignment anywhere at run
        /// time changes the string that both the table and its rows look up.
        /// </summary>
        public static string TableName = "WinConditionDestroyTiles";

        // field names
        public static string FieldtileColors = "tileColors";
        public static string FieldtileTypes = "tileTypes";

        // Enum string values
        public static string Keydestroy_tiles = "destroy_tiles";
        public static string Keymatch_rescue = "match_rescue";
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
        public static string Keymatch_Rescue_magret = "match_Rescue_magret";
        public static string Keymatch_rescue_mochi = "match_rescue_mochi";
        public static string Keymatch_rescue_okonomiyaki = "match_rescue_okonomiyaki";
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

    public class WinConditionDestroyTilesTable : TableBase
    {
        /// <summary>
        /// Passes the table name, KeyType.Shared and "WinCondition" to TableBase. That last string
        /// equals WinConditionSchema.TableName. Both fields are then declared as FieldType.Enum
        /// with the flag true and the enum type to convert to, which matches the getters reading
        /// each field as a List&lt;object&gt; of enum values.
        /// </summary>
        public WinConditionDestroyTilesTable(Func<string, RowBase> rowFactory)
            : base(WinConditionDestroyTilesSchema.TableName, KeyType.Shared, "WinCondition", rowFactory)
        {
            m_fields = new Dictionary<string, FieldBase>
            {
                { WinConditionDestroyTilesSchema.FieldtileColors, new FieldBase(WinConditionDestroyTilesSchema.FieldtileColors, FieldType.Enum, true,typeof(Priravex.QUASALOR.TileColor)) },
                { WinConditionDestroyTilesSchema.FieldtileTypes, new FieldBase(WinConditionDestroyTilesSchema.FieldtileTypes, FieldType.Enum, true,typeof(Priravex.QUASALOR.TileType)) },
            };

            ;
        }

        /// <summary>
        /// Indexes m_data directly with no membership check, unlike TryGetByKey. A stored row of
        /// another type comes back as null through the as cast.
        /// </summary>
        public WinConditionDestroyTiles GetByKey(string key)
        {
            return m_data[key] as WinConditionDestroyTiles;
        }

        /// <summary>
        /// Returns false with row null both when the key is absent and when the stored row is not a
        /// WinConditionDestroyTiles, so true always comes with a non-null row.
        /// </summary>
        public bool TryGetByKey(string key, out WinConditionDestroyTiles row)
        {
            row = null;

            if (m_data.ContainsKey(key))
            {
                row = m_data[key] as WinConditionDestroyTiles;

                return row != null;
            }

            return false;
        }

        /// <summary>
        /// Copies every entry into a new dictionary on each call. The direct cast, unlike the as
        /// cast in GetByKey, throws InvalidCastException if any stored row has another type.
        /// </summary>
        public Dictionary<string, WinConditionDestroyTiles> GetRows()
        {
            return m_data.ToDictionary(entry => entry.Key, entry => (WinConditionDestroyTiles)entry.Value);
        }
    }
}
