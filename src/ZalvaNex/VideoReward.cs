/*
 * Wraps one VideoReward row. It reads two integer columns through Convert.ChangeType, and exposes
 * placementId both as a key and as the VideoRewardPlacement row found in the GameDB's
 * VideoRewardPlacementTable.
 */
using GameDBLibrary;


namespace ZalvaNex
{
public class VideoReward : RowBase
{
    private GameDB m_gameDB;

    public VideoReward(string key, GameDB gameDB)
        : base(key)
    {
        m_gameDB = gameDB;
    }

    /// <summary>
    /// Convert.ChangeType throws InvalidCastException for null with an int target, so an empty cell
    /// throws here instead of reading as 0.
    /// </summary>
    public int maxPerDayVal { get { 
        return (int)System.Convert.ChangeType(GetValue(VideoRewardSchema.FieldmaxPerDay), typeof(int));
    } }
    public int minLevelToShowVal { get { 
        return (int)System.Convert.ChangeType(GetValue(VideoRewardSchema.FieldminLevelToShow), typeof(int));
    } }
    public string placementIdKeyVal { get { 
        return (string)System.Convert.ChangeType(GetValue(VideoRewardSchema.FieldplacementId), typeof(string));
    } }
    /// <summary>
    /// A null key gives a null placement. Any other key goes to VideoRewardPlacementTable.GetByKey
    /// unchanged.
    /// </summary>
    public VideoRewardPlacement placementIdVal { get { 
        return placementIdKeyVal != null ? m_gameDB.VideoRewardPlacementTable.GetByKey(placementIdKeyVal) : null;
    } }
}
}
