/*
 * Holds the schema names and the typed table for TileCollector rows. The schema gives the table
 * name, the seven field names that the TileCollector getters pass to GetValue, and thirteen row
 * keys. The table registers with KeyType.Primary and the name "StageElement" and declares each
 * field with its FieldType. Its GetByKey, TryGetByKey and GetRows cast stored rows to
 * TileCollector.
 */
using System.Linq;

namespace ZalvaNex
{

    public static class TileCollectorSchema
    {
        public static string TableName = "TileCollector";
        public static string FieldanimationConfig = "animationConfig";
        public static string FielddefaultTileColors = "defaultTileColors";
        /// <summary>
        /// The string is spelled as it stands. The TileCollector getter and the field map below
        /// both use this constant, so changing the string changes which stored field is read.
        /// </summary>
        public static string FielddefualtTileTypes = "defualtTileTypes";
        public static string FielddoublePointTileColor = "doublePointTileColor";
        public static string FielddoublePointTileTypes = "doublePointTileTypes";
        public static string FieldisTileDestroyer = "isTileDestroyer";
        public static string Fieldpoints = "points";
        /// <summary>
        /// Thirteen row keys: one per colour, plus Any and None.
        /// </summary>
        public static string KeyTileCollectorAny = "TileCollectorAny";
        public static string KeyTileCollectorBlack = "TileCollectorBlack";
        public static string KeyTileCollectorBlue = "TileCollectorBlue";
        public static string KeyTileCollectorBrown = "TileCollectorBrown";
        public static string KeyTileCollectorGreen = "TileCollectorGreen";
        public static string KeyTileCollectorGrey = "TileCollectorGrey";
        public static string KeyTileCollectorNone = "TileCollectorNone";
        public static string KeyTileCollectorOrange = "TileCollectorOrange";
        public static string KeyTileCollectorPink = "TileCollectorPink";
        public static string KeyTileCollectorPurple = "TileCollectorPurple";
        public static string KeyTileCollectorRed = "TileCollectorRed";
        public static string KeyTileCollectorWhite = "TileCollectorWhite";
        public static string KeyTileCollectorYellow = "TileCollectorYellow";
    }

    public class TileCollectorTable : GameDBLibrary.TableBase
    {
        public TileCollectorTable(
            System.Func<string, GameDBLibrary.RowBase> rowFactory)
            : base(
                ZalvaNex.TileCollectorSchema.TableName,
                GameDBLibrary.KeyType.Primary,
                "StageElement",
                rowFactory)
        {
            // The four List fields pass true and the element enum Type, and the TileCollector list
            // getters unbox each element to that Type. animationConfig is the only ForeignKey; it
            // names "TileCollectorAnimationConfig", the table that animationConfigVal reads from.
            m_fields = new System.Collections.Generic.Dictionary<string, GameDBLibrary.FieldBase>{
{ZalvaNex.TileCollectorSchema.FieldanimationConfig, new GameDBLibrary.FieldBase(ZalvaNex.TileCollectorSchema.FieldanimationConfig, GameDBLibrary.FieldType.ForeignKey, false, "TileCollectorAnimationConfig")},{ZalvaNex.TileCollectorSchema.FielddefaultTileColors, new GameDBLibrary.FieldBase(ZalvaNex.TileCollectorSchema.FielddefaultTileColors, GameDBLibrary.FieldType.List, true, typeof(Priravex.QUASALOR.TileColor))},{ZalvaNex.TileCollectorSchema.FielddefualtTileTypes, new GameDBLibrary.FieldBase(ZalvaNex.TileCollectorSchema.FielddefualtTileTypes, GameDBLibrary.FieldType.List, true, typeof(Priravex.QUASALOR.TileType))},{ZalvaNex.TileCollectorSchema.FielddoublePointTileColor, new GameDBLibrary.FieldBase(ZalvaNex.TileCollectorSchema.FielddoublePointTileColor, GameDBLibrary.FieldType.List, true, typeof(Priravex.QUASALOR.TileColor))},{ZalvaNex.TileCollectorSchema.FielddoublePointTileTypes, new GameDBLibrary.FieldBase(ZalvaNex.TileCollectorSchema.FielddoublePointTileTypes, GameDBLibrary.FieldType.List, true, typeof(Priravex.QUASALOR.TileType))},{ZalvaNex.TileCollectorSchema.FieldisTileDestroyer, new GameDBLibrary.FieldBase(ZalvaNex.TileCollectorSchema.FieldisTileDestroyer, GameDBLibrary.FieldType.Bool, false, null)},{ZalvaNex.TileCollectorSchema.Fieldpoints, new GameDBLibrary.FieldBase(ZalvaNex.TileCollectorSchema.Fieldpoints, GameDBLibrary.FieldType.Int, false, null)},
};
        }
        public new ZalvaNex.TileCollector GetByKey(string key)
        {
            // A row of another type comes back as null, and no ContainsKey check is made first.
            return m_data[key] as ZalvaNex.TileCollector;
        }
        public bool TryGetByKey(string key, out ZalvaNex.TileCollector row)
        {
            row = null;
            if (m_data.ContainsKey(key))
            {
                row = m_data[key] as ZalvaNex.TileCollector;
                // Returns true only when the key exists and its row is a TileCollector.
                return row != null;
            }
            return false;
        }
        public System.Collections.Generic.Dictionary<string, ZalvaNex.TileCollector> GetRows()
        {
            // Builds a new dictionary on each call and throws InvalidCastException on any row that
            // is not a TileCollector.
            return m_data.ToDictionary(entry => entry.Key, entry => (ZalvaNex.TileCollector)entry.Value);
        }
    }

}
