/*
 * Exposes the four boolean flags of a TileDamageConfig row, read by TileDamageConfigSchema field
 * names and converted with ChangeType. Tile reaches these rows through its damageConfig key.
 */
namespace ZalvaNex
{

public class TileDamageConfig : GameDBLibrary.RowBase
{
private ZalvaNex.GameDB m_gameDB;
public TileDamageConfig(string key, ZalvaNex.GameDB gameDB)
: base(key)
{
m_gameDB = gameDB;
}
public bool byIsolatedMatchVal
{
get
{
// ChangeType throws on a null stored flag; a stored 0 or 1 reads as false or true.
return (bool)System.Convert.ChangeType(GetValue(ZalvaNex.TileDamageConfigSchema.FieldbyIsolatedMatch), typeof(bool));
}
}

public bool byMatchVal
{
get
{
return (bool)System.Convert.ChangeType(GetValue(ZalvaNex.TileDamageConfigSchema.FieldbyMatch), typeof(bool));
}
}

public bool byPowerUpsVal
{
get
{
return (bool)System.Convert.ChangeType(GetValue(ZalvaNex.TileDamageConfigSchema.FieldbyPowerUps), typeof(bool));
}
}

public bool bySpecialsVal
{
get
{
return (bool)System.Convert.ChangeType(GetValue(ZalvaNex.TileDamageConfigSchema.FieldbySpecials), typeof(bool));
}
}

}

}
