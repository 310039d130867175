/*
 * Wraps one TileCollector row: a foreign key to its animation config, four lists of tile colours
 * or types, a destroyer flag and a point value. Each list getter builds a fresh typed list from
 * the stored List<object> on every read.
 */
using System.Linq;

namespace ZalvaNex
{

public class TileCollector : GameDBLibrary.RowBase
{
private ZalvaNex.GameDB m_gameDB;
public TileCollector(string key, ZalvaNex.GameDB gameDB)
: base(key)
{
m_gameDB = gameDB;
}
public string animationConfigKeyVal
{
get
{
return (string)System.Convert.ChangeType(GetValue(ZalvaNex.TileCollectorSchema.FieldanimationConfig), typeof(string));
}
}

public ZalvaNex.TileCollectorAnimationConfig animationConfigVal
{
get
{
// Resolved in TileCollectorAnimationConfigTable; a null key gives null.
return animationConfigKeyVal == null ? null : m_gameDB.TileCollectorAnimationConfigTable.GetByKey(animationConfigKeyVal);
}
}

public System.Collections.Generic.List<Priravex.QUASALOR.TileColor> defaultTileColorsVal
{
get
{
// If the stored value is not a List<object>, the as-cast gives null and Select throws
// ArgumentNullException. Otherwise each element is unboxed, so two boxed TileColor values give a
// two-item List<TileColor>.
return (GetValue(ZalvaNex.TileCollectorSchema.FielddefaultTileColors) as System.Collections.Generic.List<object>)
.Select<object, Priravex.QUASALOR.TileColor>(
objVal => (Priravex.QUASALOR.TileColor)objVal
).ToList<Priravex.QUASALOR.TileColor>();
}
}

public System.Collections.Generic.List<Priravex.QUASALOR.TileType> defualtTileTypesVal
{
get
{
// Reads FielddefualtTileTypes; the property and the field name share this spelling.
return (GetValue(ZalvaNex.TileCollectorSchema.FielddefualtTileTypes) as System.Collections.Generic.List<object>)
.Select<object, Priravex.QUASALOR.TileType>(
objVal => (Priravex.QUASALOR.TileType)objVal
).ToList<Priravex.QUASALOR.TileType>();
}
}

public System.Collections.Generic.List<Priravex.QUASALOR.TileColor> doublePointTileColorVal
{
get
{
return (GetValue(ZalvaNex.TileCollectorSchema.FielddoublePointTileColor) as System.Collections.Generic.List<object>)
.Select<object, Priravex.QUASALOR.TileColor>(
objVal => (Priravex.QUASALOR.TileColor)objVal
).ToList<Priravex.QUASALOR.TileColor>();
}
}

public System.Collections.Generic.List<Priravex.QUASALOR.TileType> doublePointTileTypesVal
{
get
{
return (GetValue(ZalvaNex.TileCollectorSchema.FielddoublePointTileTypes) as System.Collections.Generic.List<object>)
.Select<object, Priravex.QUASALOR.TileType>(
objVal => (Priravex.QUASALOR.TileType)objVal
).ToList<Priravex.QUASALOR.TileType>();
}
}

public bool isTileDestroyerVal
{
get
{
return (bool)System.Convert.ChangeType(GetValue(ZalvaNex.TileCollectorSchema.FieldisTileDestroyer), typeof(bool));
}
}

public int pointsVal
{
get
{
return (int)System.Convert.ChangeType(GetValue(ZalvaNex.TileCollectorSchema.Fieldpoints), typeof(int));
}
}

}

}
