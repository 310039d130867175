/*
 * Wraps one VideoRewardDouble row. associatedPack is exposed as a key and as the ProductPack row
 * found in the GameDB's ProductPackTable. requisites is unboxed straight to
 * Priravex.BSM.DubleVideoRewardRequisites.
 */
using GameDBLibrary;


namespace ZalvaNex
{
public class VideoRewardDouble : RowBase
{
    private GameDB m_gameDB;

    public VideoRewardDouble(string key, GameDB gameDB)
        : base(key)
    {
        m_gameDB = gameDB;
    }

    public string associatedPackKeyVal { get { 
        return (string)System.Convert.ChangeType(GetValue(VideoRewardDoubleSchema.FieldassociatedPack), typeof(string));
    } }
    /// <summary>
    /// A null key gives null. Any other key is passed unchanged to ProductPackTable.GetByKey.
    /// </summary>
    public ProductPack associatedPackVal { get { 
        return associatedPackKeyVal != null ? m_gameDB.ProductPackTable.GetByKey(associatedPackKeyVal) : null;
    } }
    public Priravex.BSM.DubleVideoRewardRequisites requisitesVal { get { 
        // This is an unboxing cast, so a null value throws NullReferenceException rather than
        // yielding the enum's default.
        return (Priravex.BSM.DubleVideoRewardRequisites)GetValue(VideoRewardDoubleSchema.Fieldrequisites); 
    } }
}
}
