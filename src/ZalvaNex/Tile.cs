/*
 * Exposes one Tile row as typed read-only properties. Each property reads a raw value from
 * RowBase.GetValue by a TileSchema field name and converts it. Each foreign key appears twice: as
 * the raw key string, and as the row that key names, fetched from the matching GameDB table on
 * every read. Nothing is cached, so every read reflects what the base row holds at the time of the
 * call.
 */
namespace ZalvaNex
{

public class Tile : GameDBLibrary.RowBase
{
/// <summary>
/// Used only to resolve foreign keys in the *Val properties.
/// </summary>
private ZalvaNex.GameDB m_gameDB;
public Tile(string key, ZalvaNex.GameDB gameDB)
: base(key)
{
m_gameDB = gameDB;
}
public Priravex.QUASALOR.TileColor colorVal
{
get
{
// This is a direct unboxing cast, not ChangeType, so the stored object must already be a TileColor
// or a boxed value of its underlying type.
return (Priravex.QUASALOR.TileColor)GetValue(ZalvaNex.TileSchema.Fieldcolor);
}
}

public string damageConfigKeyVal
{
get
{
// For string, ChangeType keeps a stored null as null, and the null check in damageConfigVal relies
// on that.
return (string)System.Convert.ChangeType(GetValue(ZalvaNex.TileSchema.FielddamageConfig), typeof(string));
}
}

public ZalvaNex.TileDamageConfig damageConfigVal
{
get
{
// A null key yields null; any other key goes to TileDamageConfigTable.GetByKey.
return damageConfigKeyVal == null ? null : m_gameDB.TileDamageConfigTable.GetByKey(damageConfigKeyVal);
}
}

public string effectConfigIdKeyVal
{
get
{
return (string)System.Convert.ChangeType(GetValue(ZalvaNex.TileSchema.FieldeffectConfigId), typeof(string));
}
}

public ZalvaNex.TileEffectConfig effectConfigIdVal
{
get
{
return effectConfigIdKeyVal == null ? null : m_gameDB.TileEffectConfigTable.GetByKey(effectConfigIdKeyVal);
}
}

public float healthVal
{
get
{
// ChangeType to float throws InvalidCastException on a null stored value rather than returning 0.
// Other numeric types are converted, so a stored 3 reads as 3.0f.
return (float)System.Convert.ChangeType(GetValue(ZalvaNex.TileSchema.Fieldhealth), typeof(float));
}
}

public bool isDetachableVal
{
get
{
return (bool)System.Convert.ChangeType(GetValue(ZalvaNex.TileSchema.FieldisDetachable), typeof(bool));
}
}

public bool isDetachableByIslandVal
{
get
{
return (bool)System.Convert.ChangeType(GetValue(ZalvaNex.TileSchema.FieldisDetachableByIsland), typeof(bool));
}
}

public string resourcePathVal
{
get
{
return (string)System.Convert.ChangeType(GetValue(ZalvaNex.TileSchema.FieldresourcePath), typeof(string));
}
}

public float scoreVal
{
get
{
return (float)System.Convert.ChangeType(GetValue(ZalvaNex.TileSchema.Fieldscore), typeof(float));
}
}

public string shapeIdKeyVal
{
get
{
return (string)System.Convert.ChangeType(GetValue(ZalvaNex.TileSchema.FieldshapeId), typeof(string));
}
}

public ZalvaNex.Shape shapeIdVal
{
get
{
// Follows the same pattern as damageConfigVal, looked up in ShapeTable.
return shapeIdKeyVal == null ? null : m_gameDB.ShapeTable.GetByKey(shapeIdKeyVal);
}
}

public string soundConfigKeyVal
{
get
{
return (string)System.Convert.ChangeType(GetValue(ZalvaNex.TileSchema.FieldsoundConfig), typeof(string));
}
}

public ZalvaNex.TileSoundConfig soundConfigVal
{
get
{
return soundConfigKeyVal == null ? null : m_gameDB.TileSoundConfigTable.GetByKey(soundConfigKeyVal);
}
}

public string thumbnailKeyVal
{
get
{
return (string)System.Convert.ChangeType(GetValue(ZalvaNex.TileSchema.Fieldthumbnail), typeof(string));
}
}

public ZalvaNex.Thumbnail thumbnailVal
{
get
{
return thumbnailKeyVal == null ? null : m_gameDB.ThumbnailTable.GetByKey(thumbnailKeyVal);
}
}

public string tileMatchConfigKeyVal
{
get
{
return (string)System.Convert.ChangeType(GetValue(ZalvaNex.TileSchema.FieldtileMatchConfig), typeof(string));
}
}

public ZalvaNex.TileMatchConfig tileMatchConfigVal
{
get
{
return tileMatchConfigKeyVal == null ? null : m_gameDB.TileMatchConfigTable.GetByKey(tileMatchConfigKeyVal);
}
}

public Priravex.QUASALOR.TileType typeVal
{
get
{
return (Priravex.QUASALOR.TileType)GetValue(ZalvaNex.TileSchema.Fieldtype);
}
}

public float velocityModifierVal
{
get
{
return (float)System.Convert.ChangeType(GetValue(ZalvaNex.TileSchema.FieldvelocityModifier), typeof(float));
}
}

}

}
