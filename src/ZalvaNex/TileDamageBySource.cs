/*
 * Defines rows that pair two tiles with a damage amount. sourceId and tileId are both keys into
 * the Tile table, resolved through the GameDB each time they are read. The schema lists no row
 * keys, and the table is registered with KeyType.None and no parent name.
 */
using System.Linq;

namespace ZalvaNex
{

public class TileDamageBySource : GameDBLibrary.RowBase
{
private ZalvaNex.GameDB m_gameDB;
public TileDamageBySource(string key, ZalvaNex.GameDB gameDB)
: base(key)
{
m_gameDB = gameDB;
}
public int damageVal
{
get
{
// Throws if damage is stored as null.
return (int)System.Convert.ChangeType(GetValue(ZalvaNex.TileDamageBySourceSchema.Fielddamage), typeof(int));
}
}

public string sourceIdKeyVal
{
get
{
return (string)System.Convert.ChangeType(GetValue(ZalvaNex.TileDamageBySourceSchema.FieldsourceId), typeof(string));
}
}

public ZalvaNex.Tile sourceIdVal
{
get
{
// Looked up in TileTable; a null key gives null.
return sourceIdKeyVal == null ? null : m_gameDB.TileTable.GetByKey(sourceIdKeyVal);
}
}

public string tileIdKeyVal
{
get
{
return (string)System.Convert.ChangeType(GetValue(ZalvaNex.TileDamageBySourceSchema.FieldtileId), typeof(string));
}
}

public ZalvaNex.Tile tileIdVal
{
get
{
// Uses the same TileTable as sourceIdVal, so both ends resolve to Tile rows.
return tileIdKeyVal == null ? null : m_gameDB.TileTable.GetByKey(tileIdKeyVal);
}
}

}


    public static class TileDamageBySourceSchema
    {
        public static string TableName = "TileDamageBySource";
        public static string Fielddamage = "damage";
        public static string FieldsourceId = "sourceId";
        public static string FieldtileId = "tileId";
    }

    public class TileDamageBySourceTable : GameDBLibrary.TableBase
    {
        public TileDamageBySourceTable(
            System.Func<string, GameDBLibrary.RowBase> rowFactory)
            : base(
                ZalvaNex.TileDamageBySourceSchema.TableName,
                GameDBLibrary.KeyType.None,
                null,
                rowFactory)
        {
            // Both key fields are ForeignKey into "Tile", which matches the TileTable lookups in
            // the row.
            m_fields = new System.Collections.Generic.Dictionary<string, GameDBLibrary.FieldBase>{
{ZalvaNex.TileDamageBySourceSchema.Fielddamage, new GameDBLibrary.FieldBase(ZalvaNex.TileDamageBySourceSchema.Fielddamage, GameDBLibrary.FieldType.Int, false, null)},{ZalvaNex.TileDamageBySourceSchema.FieldsourceId, new GameDBLibrary.FieldBase(ZalvaNex.TileDamageBySourceSchema.FieldsourceId, GameDBLibrary.FieldType.ForeignKey, false, "Tile")},{ZalvaNex.TileDamageBySourceSchema.FieldtileId, new GameDBLibrary.FieldBase(ZalvaNex.TileDamageBySourceSchema.FieldtileId, GameDBLibrary.FieldType.ForeignKey, false, "Tile")},
};
        }
        public new ZalvaNex.TileDamageBySource GetByKey(string key)
        {
            return m_data[key] as ZalvaNex.TileDamageBySource;
        }
        public bool TryGetByKey(string key, out ZalvaNex.TileDamageBySource row)
        {
            row = null;
            if (m_data.ContainsKey(key))
            {
                row = m_data[key] as ZalvaNex.TileDamageBySource;
                // False for a key that maps to a row of another type.
                return row != null;
            }
            return false;
        }
        public System.Collections.Generic.Dictionary<string, ZalvaNex.TileDamageBySource> GetRows()
        {
            // Throws InvalidCastException if any row is not a TileDamageBySource.
            return m_data.ToDictionary(entry => entry.Key, entry => (ZalvaNex.TileDamageBySource)entry.Value);
        }
    }

}
