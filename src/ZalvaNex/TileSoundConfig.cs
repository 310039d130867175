/*
 * Wraps one row of the TileSoundConfig table and exposes its ten trigger columns as read-only
 * string properties. Each getter asks RowBase.GetValue for the column named in
 * TileSoundConfigSchema and converts the result with Convert.ChangeType. Nothing is cached in this
 * class, so every read goes back to GetValue.
 */
using GameDBLibrary;


namespace ZalvaNex
{
public class TileSoundConfig : RowBase
{
    private GameDB m_gameDB;

    /// <summary>
    /// key becomes the row's key in RowBase, and gameDB is kept in m_gameDB.
    /// </summary>
    public TileSoundConfig(string key, GameDB gameDB)
        : base(key)
    {
        m_gameDB = gameDB;
    }

    /// <summary>
    /// Convert.ChangeType returns null for a null value with a string target, so an empty cell
    /// reads as null here rather than throwing. A value that is neither null nor IConvertible
    /// throws InvalidCastException.
    /// </summary>
    public string attachTriggerVal { get { 
        return (string)System.Convert.ChangeType(GetValue(TileSoundConfigSchema.FieldattachTrigger), typeof(string));
    } }
    public string bounceTriggerVal { get { 
        return (string)System.Convert.ChangeType(GetValue(TileSoundConfigSchema.FieldbounceTrigger), typeof(string));
    } }
    public string collectTriggerVal { get { 
        return (string)System.Convert.ChangeType(GetValue(TileSoundConfigSchema.FieldcollectTrigger), typeof(string));
    } }
    public string damageTriggerVal { get { 
        return (string)System.Convert.ChangeType(GetValue(TileSoundConfigSchema.FielddamageTrigger), typeof(string));
    } }
    public string destroyTriggerVal { get { 
        return (string)System.Convert.ChangeType(GetValue(TileSoundConfigSchema.FielddestroyTrigger), typeof(string));
    } }
    public string detachTriggerVal { get { 
        return (string)System.Convert.ChangeType(GetValue(TileSoundConfigSchema.FielddetachTrigger), typeof(string));
    } }
    public string fallTriggerVal { get { 
        return (string)System.Convert.ChangeType(GetValue(TileSoundConfigSchema.FieldfallTrigger), typeof(string));
    } }
    public string matchedTriggerVal { get { 
        return (string)System.Convert.ChangeType(GetValue(TileSoundConfigSchema.FieldmatchedTrigger), typeof(string));
    } }
    public string perfectCollectTriggerVal { get { 
        return (string)System.Convert.ChangeType(GetValue(TileSoundConfigSchema.FieldperfectCollectTrigger), typeof(string));
    } }
    /// <summary>
    /// Like the nine getters above, this one maps to one of the ten String columns that
    /// TileSoundConfigTable registers.
    /// </summary>
    public string wallBounceTriggerVal { get { 
        return (string)System.Convert.ChangeType(GetValue(TileSoundConfigSchema.FieldwallBounceTrigger), typeof(string));
    } }
}
}
