/*
 * Defines the TileButterfly row, its schema strings and its table. The row reads damage as int and
 * delay and range as float. It resolves specialEffect, a key into the Effect table, through the
 * GameDB on each read. The table declares the same four fields, so their names match what the
 * row's getters ask for.
 */
using System.Linq;

namespace ZalvaNex
{

public class TileButterfly : GameDBLibrary.RowBase
{
private ZalvaNex.GameDB m_gameDB;
public TileButterfly(string key, ZalvaNex.GameDB gameDB)
: base(key)
{
m_gameDB = gameDB;
}
public int damageVal
{
get
{
// ChangeType to int rounds a non-integral stored number to even: 2.5 becomes 2 and 3.5 becomes 4.
return (int)System.Convert.ChangeType(GetValue(ZalvaNex.TileButterflySchema.Fielddamage), typeof(int));
}
}

public float delayVal
{
get
{
return (float)System.Convert.ChangeType(GetValue(ZalvaNex.TileButterflySchema.Fielddelay), typeof(float));
}
}

public float rangeVal
{
get
{
return (float)System.Convert.ChangeType(GetValue(ZalvaNex.TileButterflySchema.Fieldrange), typeof(float));
}
}

public string specialEffectKeyVal
{
get
{
return (string)System.Convert.ChangeType(GetValue(ZalvaNex.TileButterflySchema.FieldspecialEffect), typeof(string));
}
}

public ZalvaNex.Effect specialEffectVal
{
get
{
// A null key gives null; otherwise the key is passed to EffectTable.GetByKey.
return specialEffectKeyVal == null ? null : m_gameDB.EffectTable.GetByKey(specialEffectKeyVal);
}
}

}


    public static class TileButterflySchema
    {
        public static string TableName = "TileButterfly";
        public static string Fielddamage = "damage";
        public static string Fielddelay = "delay";
        public static string Fieldrange = "range";
        public static string FieldspecialEffect = "specialEffect";
        /// <summary>
        /// Five row keys, one per butterfly colour, usable with TileButterflyTable.GetByKey.
        /// </summary>
        public static string KeyTileBlueButterfly = "TileBlueButterfly";
        public static string KeyTileGreenButterfly = "TileGreenButterfly";
        public static string KeyTilePurpleButterfly = "TilePurpleButterfly";
        public static string KeyTileRedButterfly = "TileRedButterfly";
        public static string KeyTileYellowButterfly = "TileYellowButterfly";
    }

    public class TileButterflyTable : GameDBLibrary.TableBase
    {
        public TileButterflyTable(
            System.Func<string, GameDBLibrary.RowBase> rowFactory)
            : base(
                ZalvaNex.TileButterflySchema.TableName,
                GameDBLibrary.KeyType.Primary,
                "Tile",
                rowFactory)
        {
            // specialEffect is the only ForeignKey field here, and it names "Effect", which
            // matches the EffectTable lookup in specialEffectVal.
            m_fields = new System.Collections.Generic.Dictionary<string, GameDBLibrary.FieldBase>{
{ZalvaNex.TileButterflySchema.Fielddamage, new GameDBLibrary.FieldBase(ZalvaNex.TileButterflySchema.Fielddamage, GameDBLibrary.FieldType.Int, false, null)},{ZalvaNex.TileButterflySchema.Fielddelay, new GameDBLibrary.FieldBase(ZalvaNex.TileButterflySchema.Fielddelay, GameDBLibrary.FieldType.Float, false, null)},{ZalvaNex.TileButterflySchema.Fieldrange, new GameDBLibrary.FieldBase(ZalvaNex.TileButterflySchema.Fieldrange, GameDBLibrary.FieldType.Float, false, null)},{ZalvaNex.TileButterflySchema.FieldspecialEffect, new GameDBLibrary.FieldBase(ZalvaNex.TileButterflySchema.FieldspecialEffect, GameDBLibrary.FieldType.ForeignKey, false, "Effect")},
};
        }
        public new ZalvaNex.TileButterfly GetByKey(string key)
        {
            return m_data[key] as ZalvaNex.TileButterfly;
        }
        public bool TryGetByKey(string key, out ZalvaNex.TileButterfly row)
        {
            row = null;
            if (m_data.ContainsKey(key))
            {
                row = m_data[key] as ZalvaNex.TileButterfly;
                // A key that holds a row of another type gives false, with row left null.
                return row != null;
            }
            return false;
        }
        public System.Collections.Generic.Dictionary<string, ZalvaNex.TileButterfly> GetRows()
        {
            // Throws InvalidCastException if any stored row is not a TileButterfly.
            return m_data.ToDictionary(entry => entry.Key, entry => (ZalvaNex.TileButterfly)entry.Value);
        }
    }

}
