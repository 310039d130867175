/*
 * Defines the TileCollectorAnimationConfig row, which carries two animation id strings, together
 * with its schema names and its table. The table is registered with KeyType.None and a null parent
 * name, like TierTable, and declares both fields as String. TileCollector rows reach these rows
 * through their animationConfig key.
 */
using System.Linq;

namespace ZalvaNex
{

public class TileCollectorAnimationConfig : GameDBLibrary.RowBase
{
private ZalvaNex.GameDB m_gameDB;
public TileCollectorAnimationConfig(string key, ZalvaNex.GameDB gameDB)
: base(key)
{
m_gameDB = gameDB;
}
public string collectAnimationIdVal
{
get
{
// ChangeType returns null for a stored null, so a missing id reads as null rather than throwing.
return (string)System.Convert.ChangeType(GetValue(ZalvaNex.TileCollectorAnimationConfigSchema.FieldcollectAnimationId), typeof(string));
}
}

public string doubleCollectAnimationIdVal
{
get
{
return (string)System.Convert.ChangeType(GetValue(ZalvaNex.TileCollectorAnimationConfigSchema.FielddoubleCollectAnimationId), typeof(string));
}
}

}


    public static class TileCollectorAnimationConfigSchema
    {
        public static string TableName = "TileCollectorAnimationConfig";
        public static string FieldcollectAnimationId = "collectAnimationId";
        public static string FielddoubleCollectAnimationId = "doubleCollectAnimationId";
        /// <summary>
        /// The only row key listed in this schema.
        /// </summary>
        public static string KeyTileCollectorDefaultAC = "TileCollectorDefaultAC";
    }

    public class TileCollectorAnimationConfigTable : GameDBLibrary.TableBase
    {
        public TileCollectorAnimationConfigTable(
            System.Func<string, GameDBLibrary.RowBase> rowFactory)
            : base(
                ZalvaNex.TileCollectorAnimationConfigSchema.TableName,
                GameDBLibrary.KeyType.None,
                null,
                rowFactory)
        {
            // Both fields are String with false and null as the last two arguments, the same form
            // other scalar fields use.
            m_fields = new System.Collections.Generic.Dictionary<string, GameDBLibrary.FieldBase>{
{ZalvaNex.TileCollectorAnimationConfigSchema.FieldcollectAnimationId, new GameDBLibrary.FieldBase(ZalvaNex.TileCollectorAnimationConfigSchema.FieldcollectAnimationId, GameDBLibrary.FieldType.String, false, null)},{ZalvaNex.TileCollectorAnimationConfigSchema.FielddoubleCollectAnimationId, new GameDBLibrary.FieldBase(ZalvaNex.TileCollectorAnimationConfigSchema.FielddoubleCollectAnimationId, GameDBLibrary.FieldType.String, false, null)},
};
        }
        public new ZalvaNex.TileCollectorAnimationConfig GetByKey(string key)
        {
            return m_data[key] as ZalvaNex.TileCollectorAnimationConfig;
        }
        public bool TryGetByKey(string key, out ZalvaNex.TileCollectorAnimationConfig row)
        {
            row = null;
            if (m_data.ContainsKey(key))
            {
                row = m_data[key] as ZalvaNex.TileCollectorAnimationConfig;
                // False when the key maps to a row of another type.
                return row != null;
            }
            return false;
        }
        public System.Collections.Generic.Dictionary<string, ZalvaNex.TileCollectorAnimationConfig> GetRows()
        {
            // Throws InvalidCastException if any row is not a TileCollectorAnimationConfig.
            return m_data.ToDictionary(entry => entry.Key, entry => (ZalvaNex.TileCollectorAnimationConfig)entry.Value);
        }
    }

}
