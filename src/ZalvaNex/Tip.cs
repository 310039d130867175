/*
 * Wraps one Tip row, exposing each of its three Reference columns twice: once as the raw key
 * string and once as the row that key names. Each resolving getter reads its KeyVal getter and,
 * when the key isn't null, looks it up in a table of the GameDB held in m_gameDB. Those tables
 * must be loaded before the resolving getters are read.
 */
using GameDBLibrary;


namespace ZalvaNex
{
public class Tip : RowBase
{
    private GameDB m_gameDB;

    public Tip(string key, GameDB gameDB)
        : base(key)
    {
        m_gameDB = gameDB;
    }

    /// <summary>
    /// A null cell converts to null through Convert.ChangeType, which makes minLevelVal return
    /// null.
    /// </summary>
    public string minLevelKeyVal { get { 
        return (string)System.Convert.ChangeType(GetValue(TipSchema.FieldminLevel), typeof(string));
    } }
    /// <summary>
    /// The key is read twice, once for the null check and once for the lookup. A non-null key that
    /// names no Level is passed to LevelTable.GetByKey as is, not turned into null here.
    /// </summary>
    public Level minLevelVal { get { 
        return minLevelKeyVal != null ? m_gameDB.LevelTable.GetByKey(minLevelKeyVal) : null;
    } }

    public string textKeyVal { get { 
        return (string)System.Convert.ChangeType(GetValue(TipSchema.Fieldtext), typeof(string));
    } }
    /// <summary>
    /// Resolves through LocalizationKeyTable, and thumbnailVal below resolves through
    /// ThumbnailTable, in the same way as minLevelVal.
    /// </summary>
    public LocalizationKey textVal { get { 
        return textKeyVal != null ? m_gameDB.LocalizationKeyTable.GetByKey(textKeyVal) : null;
    } }

    public string thumbnailKeyVal { get { 
        return (string)System.Convert.ChangeType(GetValue(TipSchema.Fieldthumbnail), typeof(string));
    } }
    public Thumbnail thumbnailVal { get { 
        return thumbnailKeyVal != null ? m_gameDB.ThumbnailTable.GetByKey(thumbnailKeyVal) : null;
    } }
}
}
